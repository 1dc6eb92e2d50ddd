namespace BLAidAddin
{
    partial class BLAidRibbon
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab1 = this.Factory.CreateRibbonTab();
            this.blaidGroup = this.Factory.CreateRibbonGroup();
            this.tagButton = this.Factory.CreateRibbonButton();
            this.exportButton = this.Factory.CreateRibbonButton();
            this.tab1.SuspendLayout();
            this.blaidGroup.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab1.Groups.Add(this.blaidGroup);
            this.tab1.Label = "TabAddIns";
            this.tab1.Name = "tab1";
            // 
            // blaidGroup
            // 
            this.blaidGroup.Items.Add(this.tagButton);
            this.blaidGroup.Items.Add(this.exportButton);
            this.blaidGroup.Label = "BLAid";
            this.blaidGroup.Name = "blaidGroup";
            // 
            // tagButton
            // 
            this.tagButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.tagButton.Label = "Run Tags";
            this.tagButton.Name = "tagButton";
            this.tagButton.ScreenTip = "Run all the tags in the current document";
            this.tagButton.SuperTip = "Search for all the tags in the current document and fill these in using the client currently selected in BLAid";
            this.tagButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.tagButton_Click);
            // 
            // exportButton
            // 
            this.exportButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.exportButton.Label = "Export to BLAid";
            this.exportButton.Name = "exportButton";
            this.exportButton.ScreenTip = "Export document to BLAid";
            this.exportButton.SuperTip = "Name the current document and attach it to the client currently selected in BLAid";
            this.exportButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.exportButton_Click);
            // 
            // BLAidRibbon
            // 
            this.Name = "BLAidRibbon";
            this.RibbonType = "Microsoft.Word.Document";
            this.Tabs.Add(this.tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.BLAidRibbon_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.blaidGroup.ResumeLayout(false);
            this.blaidGroup.PerformLayout();
        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
    }
}
