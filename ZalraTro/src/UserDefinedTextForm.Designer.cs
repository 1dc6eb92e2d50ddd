namespace ZalraTro
{
    partial class UserDefinedTextForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("StandardNotes");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Record");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OK");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Visibility");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OK");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDefinedTextForm));
            this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager();
            this.mainImageList = new System.Windows.Forms.ImageList();
            this.StandardNoteForm_Fill_Panel = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.commentView = new System.Windows.Forms.TreeView();
            this.commentEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._StandardNoteForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StandardNoteForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StandardNoteForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StandardNoteForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.fileSystemWatcher = new System.IO.FileSystemWatcher();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            this.StandardNoteForm_Fill_Panel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commentEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).BeginInit();
            this.SuspendLayout();
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DesignerFlags = 1;
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.mainToolbarsManager.ImageListLarge = this.mainImageList;
            this.mainToolbarsManager.ImageListSmall = this.mainImageList;
            this.mainToolbarsManager.Office2007UICompatibility = false;
            this.mainToolbarsManager.Ribbon.FileMenuStyle = default(Infragistics.Win.UltraWinToolbars.FileMenuStyle);
            ribbonTab1.Caption = "Standard Notes";
            ribbonGroup1.Caption = "Record";
            buttonTool1.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            ribbonGroup2.Caption = "Visiblilty";
            buttonTool3.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2});
            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
            this.mainToolbarsManager.Ribbon.Visible = true;
            appearance1.Image = "cds8.bmp";
            buttonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = "cds8.bmp";
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool4.SharedPropsInternal.Caption = "OK";
            appearance3.Image = "cds9.bmp";
            buttonTool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = "cds9.bmp";
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool5.SharedPropsInternal.Caption = "Cancel";
            appearance5.Image = "archive2.bmp";
            buttonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = "archive2.bmp";
            buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool6.SharedPropsInternal.Caption = "Save";
            this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
            this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            // 
            // mainImageList
            // 
            this.mainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mainImageList.ImageStream")));
            this.mainImageList.TransparentColor = System.Drawing.Color.FromArgb(239, 238, 226);
            this.mainImageList.Images.SetKeyName(0, "cds8.bmp");
            this.mainImageList.Images.SetKeyName(1, "cds9.bmp");
            this.mainImageList.Images.SetKeyName(2, "archive2.bmp");
            // 
            // StandardNoteForm_Fill_Panel
            // 
            this.StandardNoteForm_Fill_Panel.Controls.Add(this.splitContainer1);
            this.StandardNoteForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.StandardNoteForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StandardNoteForm_Fill_Panel.Location = new System.Drawing.Point(4, 155);
            this.StandardNoteForm_Fill_Panel.Name = "StandardNoteForm_Fill_Panel";
            this.StandardNoteForm_Fill_Panel.Size = new System.Drawing.Size(560, 255);
            this.StandardNoteForm_Fill_Panel.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.commentView);
            this.splitContainer1.Panel2.Controls.Add(this.commentEditor);
            this.splitContainer1.Size = new System.Drawing.Size(560, 255);
            this.splitContainer1.SplitterDistance = 185;
            this.splitContainer1.TabIndex = 0;
            // 
            // commentView
            // 
            this.commentView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commentView.Location = new System.Drawing.Point(0, 0);
            this.commentView.Name = "commentView";
            this.commentView.Size = new System.Drawing.Size(185, 255);
            this.commentView.TabIndex = 7;
            this.commentView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.commentView_AfterSelect);
            // 
            // commentEditor
            // 
            this.commentEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commentEditor.Location = new System.Drawing.Point(0, 0);
            this.commentEditor.Multiline = true;
            this.commentEditor.Name = "commentEditor";
            this.commentEditor.Size = new System.Drawing.Size(371, 255);
            this.commentEditor.TabIndex = 0;
            // 
            // _StandardNoteForm_Toolbars_Dock_Area_Left
            // 
            this._StandardNoteForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StandardNoteForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._StandardNoteForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._StandardNoteForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StandardNoteForm_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._StandardNoteForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 155);
            this._StandardNoteForm_Toolbars_Dock_Area_Left.Name = "_StandardNoteForm_Toolbars_Dock_Area_Left";
            this._StandardNoteForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 255);
            this._StandardNoteForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _StandardNoteForm_Toolbars_Dock_Area_Right
            // 
            this._StandardNoteForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StandardNoteForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._StandardNoteForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._StandardNoteForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StandardNoteForm_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._StandardNoteForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(564, 155);
            this._StandardNoteForm_Toolbars_Dock_Area_Right.Name = "_StandardNoteForm_Toolbars_Dock_Area_Right";
            this._StandardNoteForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 255);
            this._StandardNoteForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _StandardNoteForm_Toolbars_Dock_Area_Top
            // 
            this._StandardNoteForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StandardNoteForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._StandardNoteForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._StandardNoteForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StandardNoteForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._StandardNoteForm_Toolbars_Dock_Area_Top.Name = "_StandardNoteForm_Toolbars_Dock_Area_Top";
            this._StandardNoteForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(568, 155);
            this._StandardNoteForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _StandardNoteForm_Toolbars_Dock_Area_Bottom
            // 
            this._StandardNoteForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StandardNoteForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._StandardNoteForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._StandardNoteForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StandardNoteForm_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._StandardNoteForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 410);
            this._StandardNoteForm_Toolbars_Dock_Area_Bottom.Name = "_StandardNoteForm_Toolbars_Dock_Area_Bottom";
            this._StandardNoteForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(568, 4);
            this._StandardNoteForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // fileSystemWatcher
            // 
            this.fileSystemWatcher.EnableRaisingEvents = true;
            this.fileSystemWatcher.IncludeSubdirectories = true;
            this.fileSystemWatcher.NotifyFilter = System.IO.NotifyFilters.FileName | System.IO.NotifyFilters.DirectoryName;
            this.fileSystemWatcher.SynchronizingObject = this;
            this.fileSystemWatcher.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_All);
            this.fileSystemWatcher.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_All);
            this.fileSystemWatcher.Deleted += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_All);
            this.fileSystemWatcher.Renamed += new System.IO.RenamedEventHandler(this.fileSystemWatcher_Renamed);
            // 
            // UserDefinedTextForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(568, 414);
            this.Controls.Add(this.StandardNoteForm_Fill_Panel);
            this.Controls.Add(this._StandardNoteForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._StandardNoteForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._StandardNoteForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._StandardNoteForm_Toolbars_Dock_Area_Bottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserDefinedTextForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User Defined Text";
            this.Load += new System.EventHandler(this.StandardNoteForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            this.StandardNoteForm_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commentEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList mainImageList;
        private System.Windows.Forms.Panel StandardNoteForm_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StandardNoteForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StandardNoteForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StandardNoteForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StandardNoteForm_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView commentView;
        private System.IO.FileSystemWatcher fileSystemWatcher;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor commentEditor;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
    }
}
