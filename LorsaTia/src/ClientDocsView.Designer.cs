namespace LorsaTia {
    using System;
    using System.Windows;
    using System.Windows.Forms;
    using System.ComponentModel;
    using BLAidClientDetails;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.Misc;
    
    public partial class ClientDocsView {
        private System.ComponentModel.IContainer components;
        private ImageList mainImageList;
        private UltraPanel ClientDocsView_Fill_Panel;
        private UltraToolbarsManager mainToolbarsManager;
        private UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Bottom;
        private UltraDataSource documentDataSource;
        private UltraTabControl mainTabControl;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraGrid mainGrid;
        private ClientDetailsControl clientDetailsControl;
        private TableLayoutPanel selectLayoutPanel;
        private UltraLabel selectLabel;
        private UltraTextEditor queryEditor;
        private UltraButton cancelQueryButton;
        private UltraButton refreshButton;

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientDocsView));
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Comment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rename");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("View");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Edit");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Printed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastUpdate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastEditor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreationDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Path");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecordId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WorkstationId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cached");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3579 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3364 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TimeStamp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3365 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3366 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3367 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Category");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3368 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Comment");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3369 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Rename");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3370 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("View");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3371 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Edit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3372 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Printed");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3373 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LastUpdate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3374 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LastEditor");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3375 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CreationDate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3376 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CreatedBy");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3377 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Path");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3378 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RecordId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3379 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("WorkstationId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3381 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cached");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab7 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ClientDocs");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup12 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Actions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportFiles");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MarkToPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Printed");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NotPrinted");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup14 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Documents");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddLetter");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDocument");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPdfForm");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Doc1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Doc2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Doc3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WordTemplate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OutlookTemplate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup15 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Visibility");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup16 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Query");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup17 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Output");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup18 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Options");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Merge");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PurgeArchived");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixPurge");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23210 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23211 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23212 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select");
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23213 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive");
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23214 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23215 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid");
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23216 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23217 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool6 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Filter");
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23218 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SyncClients");
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23219 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Merge");
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23220 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateFromClient");
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23221 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddLetter");
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23222 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDocument");
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23223 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPdfForm");
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23224 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportFiles");
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23225 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MarkToPrint");
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23226 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Printed");
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23227 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NotPrinted");
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23228 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23229 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Doc1");
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23230 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Doc2");
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23231 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Doc3");
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23232 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PurgeArchived");
            Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23233 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23234 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23235 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixPurge");
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23236 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WordTemplate");
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23237 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OutlookTemplate");
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mainGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.documentDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.mainImageList = new System.Windows.Forms.ImageList(this.components);
            this.ClientDocsView_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.mainTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.selectLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cancelQueryButton = new Infragistics.Win.Misc.UltraButton();
            this.selectLabel = new Infragistics.Win.Misc.UltraLabel();
            this.queryEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.clientDetailsControl = new BLAidClientDetails.ClientDetailsControl();
            this._ClientActionView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientActionView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientActionView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientActionView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.refreshButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDataSource)).BeginInit();
            this.ClientDocsView_Fill_Panel.ClientArea.SuspendLayout();
            this.ClientDocsView_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.selectLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.queryEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.mainGrid);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(997, 384);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1389, 384);
            // 
            // mainGrid
            // 
            this.mainGrid.AllowDrop = true;
            this.mainGrid.DataMember = "Band 0";
            this.mainGrid.DataSource = this.documentDataSource;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.mainGrid.DisplayLayout.AddNewBox.Appearance = appearance3;
            this.mainGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance40.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance40.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance40.ImageBackground")));
            appearance40.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance40.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance40.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.mainGrid.DisplayLayout.AddNewBox.ButtonAppearance = appearance40;
            this.mainGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.mainGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsRaised;
            appearance48.BackColor = System.Drawing.Color.White;
            this.mainGrid.DisplayLayout.Appearance = appearance48;
            ultraGridColumn128.Format = "dd/MM/yy HH:mm:ss";
            ultraGridColumn128.Header.Caption = "Date";
            ultraGridColumn128.Header.VisiblePosition = 0;
            ultraGridColumn128.Width = 265;
            ultraGridColumn129.Header.VisiblePosition = 1;
            ultraGridColumn129.Width = 84;
            ultraGridColumn130.Header.VisiblePosition = 2;
            ultraGridColumn131.Header.VisiblePosition = 3;
            ultraGridColumn132.Header.VisiblePosition = 4;
            ultraGridColumn133.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance49.TextHAlignAsString = "Center";
            ultraGridColumn133.CellAppearance = appearance49;
            ultraGridColumn133.Header.Caption = "...";
            ultraGridColumn133.Header.VisiblePosition = 5;
            ultraGridColumn133.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn133.Width = 25;
            ultraGridColumn134.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance50.TextHAlignAsString = "Center";
            ultraGridColumn134.CellAppearance = appearance50;
            ultraGridColumn134.Header.VisiblePosition = 6;
            ultraGridColumn134.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn134.Width = 62;
            ultraGridColumn135.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance51.TextHAlignAsString = "Center";
            ultraGridColumn135.CellAppearance = appearance51;
            ultraGridColumn135.Header.VisiblePosition = 7;
            ultraGridColumn135.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn135.Width = 58;
            ultraGridColumn136.Header.VisiblePosition = 15;
            ultraGridColumn137.Format = "dd/MM/yy HH:mm:ss";
            ultraGridColumn137.Header.VisiblePosition = 8;
            ultraGridColumn137.Hidden = true;
            ultraGridColumn138.Header.VisiblePosition = 9;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn139.Format = "dd/MM/yy HH:mm:ss";
            ultraGridColumn139.Header.VisiblePosition = 10;
            ultraGridColumn139.Hidden = true;
            ultraGridColumn140.Header.VisiblePosition = 11;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn141.Header.VisiblePosition = 12;
            ultraGridColumn141.Hidden = true;
            ultraGridColumn142.Header.VisiblePosition = 13;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn143.Header.VisiblePosition = 14;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn144.Header.VisiblePosition = 16;
            ultraGridColumn144.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144});
            this.mainGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            appearance7.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance7.FontData.Name = "Trebuchet MS";
            appearance7.FontData.SizeInPoints = 9F;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextHAlignAsString = "Right";
            this.mainGrid.DisplayLayout.CaptionAppearance = appearance7;
            this.mainGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.mainGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedHeaderOffImage")));
            this.mainGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedHeaderOnImage")));
            this.mainGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedRowOffImage")));
            this.mainGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedRowOnImage")));
            appearance47.FontData.BoldAsString = "True";
            appearance47.FontData.Name = "Trebuchet MS";
            appearance47.FontData.SizeInPoints = 10F;
            appearance47.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
            appearance47.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance7.ImageBackground")));
            appearance47.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance47.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.mainGrid.DisplayLayout.GroupByBox.Appearance = appearance47;
            this.mainGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.mainGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mainGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mainGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.mainGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.mainGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.mainGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.mainGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsRaised;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.mainGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance10.BorderColor = System.Drawing.Color.Transparent;
            appearance10.FontData.BoldAsString = "False";
            appearance10.FontData.Name = "Verdana";
            this.mainGrid.DisplayLayout.Override.CellAppearance = appearance10;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance10.ImageBackground")));
            appearance5.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance5.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.mainGrid.DisplayLayout.Override.CellButtonAppearance = appearance5;
            this.mainGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance13.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
            this.mainGrid.DisplayLayout.Override.FilterCellAppearance = appearance13;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance12.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance12.ImageBackground")));
            appearance12.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.mainGrid.DisplayLayout.Override.FilterClearButtonAppearance = appearance12;
            appearance15.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            appearance15.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.mainGrid.DisplayLayout.Override.FilterRowPromptAppearance = appearance15;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.FontData.BoldAsString = "True";
            appearance14.FontData.Name = "Trebuchet MS";
            appearance14.FontData.SizeInPoints = 10F;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            appearance14.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance14.ImageBackground")));
            appearance14.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance14.TextHAlignAsString = "Left";
            appearance14.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mainGrid.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.mainGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mainGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BorderColor = System.Drawing.Color.Transparent;
            this.mainGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance3579.BackColor = System.Drawing.Color.White;
            this.mainGrid.DisplayLayout.Override.RowSelectorAppearance = appearance3579;
            this.mainGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance2.BorderColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.mainGrid.DisplayLayout.Override.SelectedCellAppearance = appearance2;
            appearance1.BorderColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance18.ImageBackground")));
            appearance1.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.mainGrid.DisplayLayout.Override.SelectedRowAppearance = appearance1;
            this.mainGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mainGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mainGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance44.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance44.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance44;
            appearance20.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance20.ImageBackground")));
            appearance20.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance20;
            appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
            appearance21.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance21.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance21;
            appearance45.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance44.ImageBackground")));
            appearance45.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance45;
            appearance23.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance23.ImageBackground")));
            appearance23.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance23.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance23;
            this.mainGrid.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.mainGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Deferred;
            this.mainGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainGrid.Location = new System.Drawing.Point(0, 0);
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.Size = new System.Drawing.Size(997, 384);
            this.mainGrid.TabIndex = 0;
            this.mainGrid.Text = "mainGrid";
            this.mainGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mainGrid_InitializeRow);
            this.mainGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mainGrid_ClickCellButton);
            this.mainGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.mainGrid_AfterSelectChange);
            this.mainGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.mainGrid_SelectionDrag);
            this.mainGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.mainGrid_DragDrop);
            this.mainGrid.DragEnter += new System.Windows.Forms.DragEventHandler(this.mainGrid_DragEnter);
            this.mainGrid.DragLeave += new System.EventHandler(this.mainGrid_DragLeave);
            // 
            // documentDataSource
            // 
            ultraDataColumn3364.DataType = typeof(System.DateTime);
            ultraDataColumn3364.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn3372.DataType = typeof(bool);
            ultraDataColumn3373.DataType = typeof(System.DateTime);
            ultraDataColumn3375.DataType = typeof(System.DateTime);
            ultraDataColumn3378.DataType = typeof(int);
            ultraDataColumn3379.DataType = typeof(int);
            ultraDataColumn3381.DataType = typeof(bool);
            this.documentDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3364,
            ultraDataColumn3365,
            ultraDataColumn3366,
            ultraDataColumn3367,
            ultraDataColumn3368,
            ultraDataColumn3369,
            ultraDataColumn3370,
            ultraDataColumn3371,
            ultraDataColumn3372,
            ultraDataColumn3373,
            ultraDataColumn3374,
            ultraDataColumn3375,
            ultraDataColumn3376,
            ultraDataColumn3377,
            ultraDataColumn3378,
            ultraDataColumn3379,
            ultraDataColumn3381});
            // 
            // mainImageList
            // 
            this.mainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mainImageList.ImageStream")));
            this.mainImageList.TransparentColor = System.Drawing.Color.FromArgb(239, 238, 226);
            this.mainImageList.Images.SetKeyName(0, "cancel1.bmp");
            this.mainImageList.Images.SetKeyName(1, "comp5.bmp");
            this.mainImageList.Images.SetKeyName(2, "bmp00001.bmp");
            this.mainImageList.Images.SetKeyName(3, "Filter.bmp");
            this.mainImageList.Images.SetKeyName(4, "comp3.bmp");
            this.mainImageList.Images.SetKeyName(5, "comp4.bmp");
            this.mainImageList.Images.SetKeyName(6, "resize.bmp");
            this.mainImageList.Images.SetKeyName(7, "archive2.bmp");
            this.mainImageList.Images.SetKeyName(8, "archive1.bmp");
            this.mainImageList.Images.SetKeyName(9, "cds10.bmp");
            this.mainImageList.Images.SetKeyName(10, "merge.bmp");
            this.mainImageList.Images.SetKeyName(11, "earner1.bmp");
            this.mainImageList.Images.SetKeyName(12, "pdf_forms.bmp");
            this.mainImageList.Images.SetKeyName(13, "cds11.bmp");
            this.mainImageList.Images.SetKeyName(14, "Actiona.bmp");
            this.mainImageList.Images.SetKeyName(15, "ExportFiles.bmp");
            this.mainImageList.Images.SetKeyName(16, "Printed-No.bmp");
            this.mainImageList.Images.SetKeyName(17, "Printed-Yes.bmp");
            this.mainImageList.Images.SetKeyName(18, "Doc1.bmp");
            this.mainImageList.Images.SetKeyName(19, "Doc2.bmp");
            this.mainImageList.Images.SetKeyName(20, "Doc3.bmp");
            this.mainImageList.Images.SetKeyName(21, "cds9.bmp");
            this.mainImageList.Images.SetKeyName(22, "add1.bmp");
            this.mainImageList.Images.SetKeyName(23, "add2.bmp");
            this.mainImageList.Images.SetKeyName(24, "cds8.bmp");
            this.mainImageList.Images.SetKeyName(25, "word.bmp");
            this.mainImageList.Images.SetKeyName(26, "Outlook.bmp");
            // 
            // ClientDocsView_Fill_Panel
            // 
            // 
            // ClientDocsView_Fill_Panel.ClientArea
            // 
            this.ClientDocsView_Fill_Panel.ClientArea.Controls.Add(this.mainTabControl);
            this.ClientDocsView_Fill_Panel.ClientArea.Controls.Add(this.selectLayoutPanel);
            this.ClientDocsView_Fill_Panel.ClientArea.Controls.Add(this.clientDetailsControl);
            this.ClientDocsView_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ClientDocsView_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientDocsView_Fill_Panel.Location = new System.Drawing.Point(0, 127);
            this.ClientDocsView_Fill_Panel.Name = "ClientDocsView_Fill_Panel";
            this.ClientDocsView_Fill_Panel.Size = new System.Drawing.Size(999, 473);
            this.ClientDocsView_Fill_Panel.TabIndex = 0;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mainTabControl.Controls.Add(this.ultraTabPageControl1);
            this.mainTabControl.Controls.Add(this.ultraTabPageControl2);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainTabControl.Location = new System.Drawing.Point(0, 65);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.mainGrid});
            this.mainTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.mainTabControl.Size = new System.Drawing.Size(999, 408);
            this.mainTabControl.TabIndex = 9;
            appearance52.BackColor = System.Drawing.Color.FromArgb(204, 255, 204);
            ultraTab6.Appearance = appearance52;
            ultraTab6.Key = "Current";
            ultraTab6.TabPage = this.ultraTabPageControl1;
            ultraTab6.Text = "Current";
            appearance53.BackColor = System.Drawing.Color.FromArgb(255, 255, 153);
            ultraTab5.Appearance = appearance53;
            ultraTab5.Key = "Archived";
            ultraTab5.TabPage = this.ultraTabPageControl2;
            ultraTab5.Text = "Archived";
            this.mainTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab6,
            ultraTab5});
            this.mainTabControl.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.mainTabControl.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.mainTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mainTabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.mainGrid);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(997, 384);
            // 
            // selectLayoutPanel
            // 
            this.selectLayoutPanel.ColumnCount = 4;
            this.selectLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.selectLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.selectLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.selectLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.selectLayoutPanel.Controls.Add(this.refreshButton, 3, 0);
            this.selectLayoutPanel.Controls.Add(this.cancelQueryButton, 2, 0);
            this.selectLayoutPanel.Controls.Add(this.selectLabel, 0, 0);
            this.selectLayoutPanel.Controls.Add(this.queryEditor, 1, 0);
            this.selectLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.selectLayoutPanel.Location = new System.Drawing.Point(0, 25);
            this.selectLayoutPanel.Name = "selectLayoutPanel";
            this.selectLayoutPanel.RowCount = 1;
            this.selectLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.selectLayoutPanel.Size = new System.Drawing.Size(999, 40);
            this.selectLayoutPanel.TabIndex = 10;
            // 
            // cancelQueryButton
            // 
            appearance54.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.cancelQueryButton.Appearance = appearance54;
            this.cancelQueryButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cancelQueryButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelQueryButton.Location = new System.Drawing.Point(702, 3);
            this.cancelQueryButton.Name = "cancelQueryButton";
            this.cancelQueryButton.Size = new System.Drawing.Size(144, 34);
            this.cancelQueryButton.TabIndex = 10;
            this.cancelQueryButton.Text = "Clear Query";
            this.cancelQueryButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cancelQueryButton.Click += new System.EventHandler(this.cancelQueryButton_Click);
            // 
            // selectLabel
            // 
            appearance55.FontData.SizeInPoints = 12F;
            appearance55.TextHAlignAsString = "Left";
            appearance55.TextVAlignAsString = "Middle";
            this.selectLabel.Appearance = appearance55;
            this.selectLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectLabel.Location = new System.Drawing.Point(3, 3);
            this.selectLabel.Name = "selectLabel";
            this.selectLabel.Size = new System.Drawing.Size(244, 34);
            this.selectLabel.TabIndex = 0;
            this.selectLabel.Text = "Query for Documents:";
            // 
            // queryEditor
            // 
            this.queryEditor.AutoSize = false;
            this.queryEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryEditor.Location = new System.Drawing.Point(253, 3);
            this.queryEditor.Name = "queryEditor";
            this.queryEditor.NullText = "Please enter a search term (Name OR Type OR Category OR Comment)";
            appearance56.ForeColor = System.Drawing.Color.Silver;
            this.queryEditor.NullTextAppearance = appearance56;
            this.queryEditor.Size = new System.Drawing.Size(443, 34);
            this.queryEditor.TabIndex = 1;
            this.queryEditor.ValueChanged += new System.EventHandler(this.queryEditor_ValueChanged);
            // 
            // clientDetailsControl
            // 
            this.clientDetailsControl.BackColor = System.Drawing.Color.White;
            this.clientDetailsControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clientDetailsControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.clientDetailsControl.Location = new System.Drawing.Point(0, 0);
            this.clientDetailsControl.Name = "clientDetailsControl";
            this.clientDetailsControl.Size = new System.Drawing.Size(999, 25);
            this.clientDetailsControl.TabIndex = 1;
            // 
            // _ClientActionView_Toolbars_Dock_Area_Top
            // 
            this._ClientActionView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ClientActionView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientActionView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientActionView_Toolbars_Dock_Area_Top.Name = "_ClientActionView_Toolbars_Dock_Area_Top";
            this._ClientActionView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(999, 127);
            this._ClientActionView_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DesignerFlags = 1;
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.ImageListLarge = this.mainImageList;
            this.mainToolbarsManager.ImageListSmall = this.mainImageList;
            this.mainToolbarsManager.Office2007UICompatibility = false;
            this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.ViewMenu;
            ribbonTab7.Caption = "Client Documents";
            ribbonGroup12.Caption = "Actions";
            buttonTool5.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool5.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool6.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool6.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool7.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool7.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool8.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool8.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8});
            ribbonGroup14.Caption = "Documents";
            buttonTool9.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool9.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool10.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool10.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool11.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool23.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool23.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool24.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool24.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool25.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool25.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool26.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool27.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool1.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool1,
            buttonTool2});
            ribbonGroup15.Caption = "Visibility";
            buttonTool12.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool12.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool13.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool13.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup15.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            buttonTool13});
            ribbonGroup16.Caption = "Query";
            buttonTool14.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool14.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup16.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool14});
            ribbonGroup17.Caption = "Output";
            buttonTool15.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool15.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool16.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool16.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup17.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16});
            ribbonGroup18.Caption = "Options";
            buttonTool17.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool17.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool18.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool18.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool19.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool19.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool20.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool20.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup18.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            ribbonTab7.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup12,
            ribbonGroup14,
            ribbonGroup15,
            ribbonGroup16,
            ribbonGroup17,
            ribbonGroup18});
            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab7});
            this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
            this.mainToolbarsManager.Ribbon.Visible = true;
            appearance129.Image = "cancel1.bmp";
            buttonTool23210.SharedProps.AppearancesLarge.Appearance = appearance129;
            buttonTool23210.SharedProps.Caption = "Add";
            appearance130.Image = "comp5.bmp";
            buttonTool23211.SharedProps.AppearancesLarge.Appearance = appearance130;
            buttonTool23211.SharedProps.Caption = "Edit";
            buttonTool23211.SharedProps.Enabled = false;
            appearance131.Image = "bmp00001.bmp";
            buttonTool23212.SharedProps.AppearancesLarge.Appearance = appearance131;
            buttonTool23212.SharedProps.Caption = "Select";
            appearance132.Image = "comp3.bmp";
            buttonTool23213.SharedProps.AppearancesLarge.Appearance = appearance132;
            buttonTool23213.SharedProps.Caption = "Archive";
            appearance133.Image = "comp4.bmp";
            buttonTool23214.SharedProps.AppearancesLarge.Appearance = appearance133;
            buttonTool23214.SharedProps.Caption = "Restore";
            buttonTool23214.SharedProps.Enabled = false;
            appearance134.Image = "resize.bmp";
            buttonTool23215.SharedProps.AppearancesLarge.Appearance = appearance134;
            buttonTool23215.SharedProps.Caption = "Reset Grid";
            buttonTool23215.SharedProps.ToolTipText = "Reset Grid";
            appearance135.Image = "archive2.bmp";
            buttonTool23216.SharedProps.AppearancesLarge.Appearance = appearance135;
            buttonTool23216.SharedProps.Caption = "Export Grid";
            buttonTool23216.SharedProps.ToolTipText = "Export Grid";
            appearance136.Image = "archive1.bmp";
            buttonTool23217.SharedProps.AppearancesLarge.Appearance = appearance136;
            buttonTool23217.SharedProps.Caption = "Print Grid";
            buttonTool23217.SharedProps.ToolTipText = "Print Grid";
            popupControlContainerTool6.ControlName = "peopleQueryControl";
            popupControlContainerTool6.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            appearance137.Image = "Filter.bmp";
            popupControlContainerTool6.SharedProps.AppearancesLarge.Appearance = appearance137;
            popupControlContainerTool6.SharedProps.Caption = "Filter";
            appearance138.Image = "cds10.bmp";
            buttonTool23218.SharedProps.AppearancesLarge.Appearance = appearance138;
            buttonTool23218.SharedProps.Caption = "Sync Clients";
            appearance139.Image = "merge.bmp";
            buttonTool23219.SharedProps.AppearancesLarge.Appearance = appearance139;
            buttonTool23219.SharedProps.Caption = "Merge (Central)";
            appearance140.Image = "bmp00001.bmp";
            buttonTool23220.SharedProps.AppearancesLarge.Appearance = appearance140;
            buttonTool23220.SharedProps.Caption = "Create from Client";
            appearance141.Image = "earner1.bmp";
            buttonTool23221.SharedProps.AppearancesLarge.Appearance = appearance141;
            buttonTool23221.SharedProps.Caption = "Add Letter";
            appearance142.Image = "cds11.bmp";
            buttonTool23222.SharedProps.AppearancesLarge.Appearance = appearance142;
            buttonTool23222.SharedProps.Caption = "Add Document";
            appearance143.Image = "pdf_forms.bmp";
            buttonTool23223.SharedProps.AppearancesLarge.Appearance = appearance143;
            buttonTool23223.SharedProps.Caption = "Add Form";
            appearance144.Image = "ExportFiles.bmp";
            buttonTool23224.SharedProps.AppearancesLarge.Appearance = appearance144;
            buttonTool23224.SharedProps.Caption = "Export Files";
            appearance145.Image = "Actiona.bmp";
            buttonTool23225.SharedProps.AppearancesLarge.Appearance = appearance145;
            buttonTool23225.SharedProps.Caption = "Mark - To Print";
            appearance146.Image = "Printed-Yes.bmp";
            buttonTool23226.SharedProps.AppearancesLarge.Appearance = appearance146;
            buttonTool23226.SharedProps.Caption = "Printed";
            appearance147.Image = "Printed-No.bmp";
            buttonTool23227.SharedProps.AppearancesLarge.Appearance = appearance147;
            buttonTool23227.SharedProps.Caption = "Not Printed";
            appearance148.Image = "cds10.bmp";
            buttonTool23228.SharedProps.AppearancesLarge.Appearance = appearance148;
            buttonTool23228.SharedProps.Caption = "Refresh";
            appearance149.Image = "Doc1.bmp";
            buttonTool23229.SharedProps.AppearancesLarge.Appearance = appearance149;
            buttonTool23229.SharedProps.Caption = "Doc1";
            appearance150.Image = "Doc2.bmp";
            buttonTool23230.SharedProps.AppearancesLarge.Appearance = appearance150;
            buttonTool23230.SharedProps.Caption = "Doc2";
            appearance151.Image = "Doc3.bmp";
            buttonTool23231.SharedProps.AppearancesLarge.Appearance = appearance151;
            buttonTool23231.SharedProps.Caption = "Doc3";
            appearance152.Image = "cds9.bmp";
            buttonTool23232.SharedProps.AppearancesLarge.Appearance = appearance152;
            buttonTool23232.SharedProps.Caption = "Purge Archived";
            appearance153.Image = "add1.bmp";
            buttonTool23233.SharedProps.AppearancesLarge.Appearance = appearance153;
            buttonTool23233.SharedProps.Caption = "Copy";
            appearance154.Image = "add2.bmp";
            buttonTool23234.SharedProps.AppearancesLarge.Appearance = appearance154;
            buttonTool23234.SharedProps.Caption = "Paste";
            appearance155.Image = "cds8.bmp";
            buttonTool23235.SharedProps.AppearancesLarge.Appearance = appearance155;
            buttonTool23235.SharedProps.Caption = "Fix Purge";
            appearance156.Image = "word.bmp";
            buttonTool23236.SharedProps.AppearancesLarge.Appearance = appearance156;
            buttonTool23236.SharedProps.Caption = "Word Template";
            appearance157.Image = "Outlook.bmp";
            buttonTool23237.SharedProps.AppearancesLarge.Appearance = appearance157;
            buttonTool23237.SharedProps.Caption = "Outlook Template";
            this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool23210,
            buttonTool23211,
            buttonTool23212,
            buttonTool23213,
            buttonTool23214,
            buttonTool23215,
            buttonTool23216,
            buttonTool23217,
            popupControlContainerTool6,
            buttonTool23218,
            buttonTool23219,
            buttonTool23220,
            buttonTool23221,
            buttonTool23222,
            buttonTool23223,
            buttonTool23224,
            buttonTool23225,
            buttonTool23226,
            buttonTool23227,
            buttonTool23228,
            buttonTool23229,
            buttonTool23230,
            buttonTool23231,
            buttonTool23232,
            buttonTool23233,
            buttonTool23234,
            buttonTool23235,
            buttonTool23236,
            buttonTool23237});
            this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            // 
            // _ClientActionView_Toolbars_Dock_Area_Bottom
            // 
            this._ClientActionView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ClientActionView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientActionView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 600);
            this._ClientActionView_Toolbars_Dock_Area_Bottom.Name = "_ClientActionView_Toolbars_Dock_Area_Bottom";
            this._ClientActionView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(999, 0);
            this._ClientActionView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _ClientActionView_Toolbars_Dock_Area_Left
            // 
            this._ClientActionView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ClientActionView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientActionView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 127);
            this._ClientActionView_Toolbars_Dock_Area_Left.Name = "_ClientActionView_Toolbars_Dock_Area_Left";
            this._ClientActionView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 473);
            this._ClientActionView_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _ClientActionView_Toolbars_Dock_Area_Right
            // 
            this._ClientActionView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ClientActionView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientActionView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(999, 127);
            this._ClientActionView_Toolbars_Dock_Area_Right.Name = "_ClientActionView_Toolbars_Dock_Area_Right";
            this._ClientActionView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 473);
            this._ClientActionView_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            // 
            // refreshButton
            // 
            appearance9.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.refreshButton.Appearance = appearance9;
            this.refreshButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.refreshButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.refreshButton.Location = new System.Drawing.Point(852, 3);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(144, 34);
            this.refreshButton.TabIndex = 11;
            this.refreshButton.Text = "Refresh Query";
            this.refreshButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // ClientDocsView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.ClientDocsView_Fill_Panel);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Bottom);
            this.Name = "ClientDocsView";
            this.Size = new System.Drawing.Size(999, 600);
            this.Load += new System.EventHandler(this.ClientDocsView_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDataSource)).EndInit();
            this.ClientDocsView_Fill_Panel.ClientArea.ResumeLayout(false);
            this.ClientDocsView_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.selectLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.queryEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
