namespace BrivaDex
{
    partial class VelvoVanSupplierControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ImageList mainImageList;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
        private System.Windows.Forms.Panel VelvoVanSupplierControl_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoVanSupplierControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoVanSupplierControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoVanSupplierControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoVanSupplierControl_Toolbars_Dock_Area_Bottom;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VelvoVanSupplierControl));
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("PoliceScheme");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Storage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.mainImageList = new System.Windows.Forms.ImageList(this.components);
            this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.VelvoVanSupplierControl_Fill_Panel = new System.Windows.Forms.Panel();
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // mainImageList
            // 
            this.mainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mainImageList.ImageStream")));
            this.mainImageList.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(226)))));
            this.mainImageList.Images.SetKeyName(0, "cds8.bmp");
            this.mainImageList.Images.SetKeyName(1, "cds9.bmp");
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DesignerFlags = 1;
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.ImageListLarge = this.mainImageList;
            this.mainToolbarsManager.ImageListSmall = this.mainImageList;
            this.mainToolbarsManager.Office2007UICompatibility = false;
            this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.None;
            ribbonTab1.Caption = "Police Scheme";
            ribbonGroup1.Caption = "Storage";
            buttonTool1.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
            this.mainToolbarsManager.Ribbon.Visible = true;
            appearance1.Image = "cds8.bmp";
            buttonTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = "ok1.bmp";
            buttonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool3.SharedPropsInternal.Caption = "Update";
            appearance3.Image = "cds9.bmp";
            buttonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = "bmp00009.bmp";
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool4.SharedPropsInternal.Caption = "Rollback";
            this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            // 
            // VelvoVanSupplierControl_Fill_Panel
            // 
            this.VelvoVanSupplierControl_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.VelvoVanSupplierControl_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VelvoVanSupplierControl_Fill_Panel.Location = new System.Drawing.Point(0, 144);
            this.VelvoVanSupplierControl_Fill_Panel.Name = "VelvoVanSupplierControl_Fill_Panel";
            this.VelvoVanSupplierControl_Fill_Panel.Size = new System.Drawing.Size(601, 315);
            this.VelvoVanSupplierControl_Fill_Panel.TabIndex = 0;
            // 
            // _VelvoVanSupplierControl_Toolbars_Dock_Area_Left
            // 
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 144);
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Left.Name = "_VelvoVanSupplierControl_Toolbars_Dock_Area_Left";
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 315);
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _VelvoVanSupplierControl_Toolbars_Dock_Area_Right
            // 
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(601, 144);
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Right.Name = "_VelvoVanSupplierControl_Toolbars_Dock_Area_Right";
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 315);
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _VelvoVanSupplierControl_Toolbars_Dock_Area_Top
            // 
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Top.Name = "_VelvoVanSupplierControl_Toolbars_Dock_Area_Top";
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(601, 144);
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _VelvoVanSupplierControl_Toolbars_Dock_Area_Bottom
            // 
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 459);
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Bottom.Name = "_VelvoVanSupplierControl_Toolbars_Dock_Area_Bottom";
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(601, 0);
            this._VelvoVanSupplierControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // VelvoVanSupplierControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.VelvoVanSupplierControl_Fill_Panel);
            this.Controls.Add(this._VelvoVanSupplierControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._VelvoVanSupplierControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._VelvoVanSupplierControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._VelvoVanSupplierControl_Toolbars_Dock_Area_Bottom);
            this.Name = "VelvoVanSupplierControl";
            this.Size = new System.Drawing.Size(601, 459);
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
