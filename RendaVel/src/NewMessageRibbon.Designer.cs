namespace RendaVel
{
    partial class NewMessageRibbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private System.ComponentModel.IContainer components = null;

        public NewMessageRibbon()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewMessageRibbon));
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.tagButton = this.Factory.CreateRibbonButton();
            this.exportButton = this.Factory.CreateRibbonButton();
            this.tab1.SuspendLayout();
            this.group1.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab1.Groups.Add(this.group1);
            this.tab1.Label = "TabAddIns";
            this.tab1.Name = "tab1";
            // 
            // group1
            // 
            this.group1.Items.Add(this.tagButton);
            this.group1.Items.Add(this.exportButton);
            this.group1.Label = "BLAid";
            this.group1.Name = "group1";
            // 
            // tagButton
            // 
            this.tagButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.tagButton.Image = ((System.Drawing.Image)(resources.GetObject("tagButton.Image")));
            this.tagButton.Label = "Run Tags";
            this.tagButton.Name = "tagButton";
            this.tagButton.ScreenTip = "Run all the tags in the current document";
            this.tagButton.ShowImage = true;
            this.tagButton.SuperTip = "Search for all the tags in the current document and fill these in using the client  currently selected in BLAid";
            this.tagButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.tagButton_Click);
            // 
            // exportButton
            // 
            this.exportButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.exportButton.Image = ((System.Drawing.Image)(resources.GetObject("exportButton.Image")));
            this.exportButton.Label = "Export to BLAid";
            this.exportButton.Name = "exportButton";
            this.exportButton.ScreenTip = "Export document to BLAid";
            this.exportButton.ShowImage = true;
            this.exportButton.SuperTip = "Name the current document and attached the document to the client currently selected in BLAid";
            this.exportButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.exportButton_Click);
            // 
            // NewMessageRibbon
            // 
            this.Name = "NewMessageRibbon";
            this.RibbonType = "Microsoft.Outlook.Mail.Compose";
            this.Tabs.Add(this.tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.BLAidRibbon_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
        }

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton tagButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton exportButton;
    }
}
