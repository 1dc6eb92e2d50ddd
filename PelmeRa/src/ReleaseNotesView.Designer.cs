namespace PelmeRa
{
    partial class ReleaseNotesView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
        private Infragistics.Win.Misc.UltraPanel ReleaseNotesView_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ImageList mainImageList;
        private System.Windows.Forms.WebBrowser mainBrowser;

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
            Infragistics.Win.UltraWinToolbars.RibbonTab mainRibbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ReleaseNote");
            Infragistics.Win.UltraWinToolbars.RibbonGroup mainRibbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Update");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Install Word Add-in");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Install Outlook Add-in");
            Infragistics.Win.UltraWinToolbars.RibbonGroup mainRibbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Old");
            Infragistics.Win.UltraWinToolbars.ButtonTool new_mailButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pre V3.9.48.0");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Install Word Add-in");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Install Outlook Add-in");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool new_mailButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pre V3.9.0.48");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool new_mailButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pre V3.9.48.0");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReleaseNotesView));
            this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.mainImageList = new System.Windows.Forms.ImageList(this.components);
            this._ClientActionView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientActionView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientActionView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientActionView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ReleaseNotesView_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.mainBrowser = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            this.ReleaseNotesView_Fill_Panel.ClientArea.SuspendLayout();
            this.ReleaseNotesView_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DesignerFlags = 1;
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.ImageListLarge = this.mainImageList;
            this.mainToolbarsManager.Office2007UICompatibility = false;
            this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.None;
            mainRibbonTab1.Caption = "Release Notes";
            mainRibbonGroup2.Caption = "Update";
            buttonTool14.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool15.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            mainRibbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool14,
            buttonTool15});
            mainRibbonGroup3.Caption = "Old";
            new_mailButtonTool1.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            new_mailButtonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            mainRibbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            new_mailButtonTool1});
            mainRibbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            mainRibbonGroup2,
            mainRibbonGroup3});
            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            mainRibbonTab1});
            this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
            this.mainToolbarsManager.Ribbon.Visible = true;
            appearance14.Image = "archive2.bmp";
            buttonTool16.SharedPropsInternal.AppearancesLarge.Appearance = appearance14;
            buttonTool16.SharedPropsInternal.Caption = "Install Word Add-in";
            appearance15.Image = "archive2.bmp";
            buttonTool17.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            buttonTool17.SharedPropsInternal.Caption = "Install Outlook Add-in";
            appearance16.Image = "earner1.bmp";
            new_mailButtonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance16;
            new_mailButtonTool2.SharedPropsInternal.Caption = "Pre V3.9.0.48";
            appearance17.Image = "earner1.bmp";
            new_mailButtonTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = "earner1.bmp";
            new_mailButtonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            new_mailButtonTool3.SharedPropsInternal.Caption = "Pre V3.9.48.0";
            this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool16,
            buttonTool17,
            new_mailButtonTool2,
            new_mailButtonTool3});
            this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            // 
            // mainImageList
            // 
            this.mainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mainImageList.ImageStream")));
            this.mainImageList.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(226)))));
            this.mainImageList.Images.SetKeyName(0, "archive2.bmp");
            this.mainImageList.Images.SetKeyName(1, "earner1.bmp");
            // 
            // _ClientActionView_Toolbars_Dock_Area_Top
            // 
            this._ClientActionView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientActionView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientActionView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientActionView_Toolbars_Dock_Area_Top.Name = "_ClientActionView_Toolbars_Dock_Area_Top";
            this._ClientActionView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(717, 127);
            this._ClientActionView_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _ClientActionView_Toolbars_Dock_Area_Bottom
            // 
            this._ClientActionView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientActionView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientActionView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 419);
            this._ClientActionView_Toolbars_Dock_Area_Bottom.Name = "_ClientActionView_Toolbars_Dock_Area_Bottom";
            this._ClientActionView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(717, 0);
            this._ClientActionView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _ClientActionView_Toolbars_Dock_Area_Left
            // 
            this._ClientActionView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientActionView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientActionView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 127);
            this._ClientActionView_Toolbars_Dock_Area_Left.Name = "_ClientActionView_Toolbars_Dock_Area_Left";
            this._ClientActionView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 292);
            this._ClientActionView_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _ClientActionView_Toolbars_Dock_Area_Right
            // 
            this._ClientActionView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientActionView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientActionView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(717, 127);
            this._ClientActionView_Toolbars_Dock_Area_Right.Name = "_ClientActionView_Toolbars_Dock_Area_Right";
            this._ClientActionView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 292);
            this._ClientActionView_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            // 
            // ReleaseNotesView_Fill_Panel
            // 
            // 
            // ReleaseNotesView_Fill_Panel.ClientArea
            // 
            this.ReleaseNotesView_Fill_Panel.ClientArea.Controls.Add(this.mainBrowser);
            this.ReleaseNotesView_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ReleaseNotesView_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReleaseNotesView_Fill_Panel.Location = new System.Drawing.Point(0, 127);
            this.ReleaseNotesView_Fill_Panel.Name = "ReleaseNotesView_Fill_Panel";
            this.ReleaseNotesView_Fill_Panel.Size = new System.Drawing.Size(717, 292);
            this.ReleaseNotesView_Fill_Panel.TabIndex = 8;
            // 
            // mainBrowser
            // 
            this.mainBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainBrowser.Location = new System.Drawing.Point(0, 0);
            this.mainBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.mainBrowser.Name = "mainBrowser";
            this.mainBrowser.Size = new System.Drawing.Size(717, 292);
            this.mainBrowser.TabIndex = 0;
            this.mainBrowser.Url = new System.Uri("c:\\velvovan data\\Release Notes\\Latest.htm", System.UriKind.Absolute);
            // 
            // ReleaseNotesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ReleaseNotesView_Fill_Panel);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Bottom);
            this.Name = "ReleaseNotesView";
            this.Size = new System.Drawing.Size(717, 419);
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            this.ReleaseNotesView_Fill_Panel.ClientArea.ResumeLayout(false);
            this.ReleaseNotesView_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
