namespace MelveTra
{
    partial class EmailForm
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailForm));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Select");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Surname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Connection");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EmailAddress", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PersonRecord");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Existing");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Select");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FirstName");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Surname");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Connection");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EmailAddress");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PersonRecord");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Existing");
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
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Select");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Comment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Path");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Select");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TimeStamp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Category");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Comment");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Path");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.recipientPanel = new System.Windows.Forms.TableLayoutPanel();
            this.contactGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contactDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.bccButton = new Infragistics.Win.Misc.UltraButton();
            this.ccButton = new Infragistics.Win.Misc.UltraButton();
            this.addressButton = new Infragistics.Win.Misc.UltraButton();
            this.bccEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ccEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.bccLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ccLabel = new Infragistics.Win.Misc.UltraLabel();
            this.subjectLabel = new Infragistics.Win.Misc.UltraLabel();
            this.subjectEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.addressEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.addressLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.attachmentGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.attachementDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.autoBccEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.autoBccLabel = new Infragistics.Win.Misc.UltraLabel();
            this.portEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.sslEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.serverLabel = new Infragistics.Win.Misc.UltraLabel();
            this.serverEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.usernameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.passwordLabel = new Infragistics.Win.Misc.UltraLabel();
            this.usernameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.passwordEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.fromLabel = new Infragistics.Win.Misc.UltraLabel();
            this.fromEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.authenticateEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sendButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.mainTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.extraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.clientDocsEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.outlookEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl1.SuspendLayout();
            this.recipientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bccEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressEditor)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachementDataSource)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoBccEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sslEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usernameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticateEditor)).BeginInit();
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientDocsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outlookEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.recipientPanel);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1236, 319);
            // 
            // recipientPanel
            // 
            this.recipientPanel.BackColor = System.Drawing.Color.Transparent;
            this.recipientPanel.ColumnCount = 4;
            this.recipientPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.recipientPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.recipientPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.recipientPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.recipientPanel.Controls.Add(this.contactGrid, 3, 1);
            this.recipientPanel.Controls.Add(this.bccButton, 2, 3);
            this.recipientPanel.Controls.Add(this.ccButton, 2, 2);
            this.recipientPanel.Controls.Add(this.addressButton, 2, 1);
            this.recipientPanel.Controls.Add(this.bccEditor, 1, 3);
            this.recipientPanel.Controls.Add(this.ccEditor, 1, 2);
            this.recipientPanel.Controls.Add(this.bccLabel, 0, 3);
            this.recipientPanel.Controls.Add(this.ccLabel, 0, 2);
            this.recipientPanel.Controls.Add(this.subjectLabel, 0, 0);
            this.recipientPanel.Controls.Add(this.subjectEditor, 1, 0);
            this.recipientPanel.Controls.Add(this.addressEditor, 1, 1);
            this.recipientPanel.Controls.Add(this.addressLabel, 0, 1);
            this.recipientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recipientPanel.Location = new System.Drawing.Point(0, 0);
            this.recipientPanel.Name = "recipientPanel";
            this.recipientPanel.RowCount = 4;
            this.recipientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.recipientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.recipientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.recipientPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.recipientPanel.Size = new System.Drawing.Size(1236, 319);
            this.recipientPanel.TabIndex = 1;
            // 
            // contactGrid
            // 
            this.contactGrid.DataMember = "Band 0";
            this.contactGrid.DataSource = this.contactDataSource;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.contactGrid.DisplayLayout.AddNewBox.Appearance = appearance1;
            this.contactGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
            appearance2.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.contactGrid.DisplayLayout.AddNewBox.ButtonAppearance = appearance2;
            this.contactGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.contactGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            appearance3.BackColor = System.Drawing.Color.White;
            this.contactGrid.DisplayLayout.Appearance = appearance3;
            this.contactGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 85;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 82;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 71;
            ultraGridColumn6.Header.Caption = "Email Address";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.contactGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance4.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance4.FontData.Name = "Trebuchet MS";
            appearance4.FontData.SizeInPoints = 9F;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Right";
            this.contactGrid.DisplayLayout.CaptionAppearance = appearance4;
            this.contactGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.contactGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("contactGrid.DisplayLayout.FixedHeaderOffImage")));
            this.contactGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("contactGrid.DisplayLayout.FixedHeaderOnImage")));
            this.contactGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("contactGrid.DisplayLayout.FixedRowOffImage")));
            this.contactGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("contactGrid.DisplayLayout.FixedRowOnImage")));
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.Name = "Trebuchet MS";
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
            appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance14.ImageBackground")));
            appearance5.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance5.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.contactGrid.DisplayLayout.GroupByBox.Appearance = appearance5;
            this.contactGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.contactGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnBottom;
            this.contactGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.contactGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.contactGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.contactGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.contactGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.contactGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.contactGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.Name = "Verdana";
            this.contactGrid.DisplayLayout.Override.CellAppearance = appearance7;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance8.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance17.ImageBackground")));
            appearance8.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance8.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.contactGrid.DisplayLayout.Override.CellButtonAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
            this.contactGrid.DisplayLayout.Override.FilterCellAppearance = appearance9;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
            appearance10.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.contactGrid.DisplayLayout.Override.FilterClearButtonAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            appearance11.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.contactGrid.DisplayLayout.Override.FilterRowPromptAppearance = appearance11;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance12.FontData.BoldAsString = "True";
            appearance12.FontData.Name = "Trebuchet MS";
            appearance12.FontData.SizeInPoints = 10F;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            appearance12.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
            appearance12.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance12.TextHAlignAsString = "Left";
            appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.contactGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.contactGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            this.contactGrid.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.White;
            this.contactGrid.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            this.contactGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance15.BorderColor = System.Drawing.Color.Transparent;
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.contactGrid.DisplayLayout.Override.SelectedCellAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Transparent;
            appearance16.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance16.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance31.ImageBackground")));
            appearance16.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance16.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.contactGrid.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            appearance17.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance17.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance17;
            appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance33.ImageBackground")));
            appearance18.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance18;
            appearance19.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance34.ImageBackground")));
            appearance19.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance19.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance19;
            appearance20.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance35.ImageBackground")));
            appearance20.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance20;
            appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance36.ImageBackground")));
            appearance21.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance21.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance21;
            this.contactGrid.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.contactGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contactGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.contactGrid.Location = new System.Drawing.Point(558, 33);
            this.contactGrid.Name = "contactGrid";
            this.recipientPanel.SetRowSpan(this.contactGrid, 3);
            this.contactGrid.Size = new System.Drawing.Size(675, 283);
            this.contactGrid.TabIndex = 5;
            this.contactGrid.Text = "mainGrid";
            this.contactGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.contactGrid_AfterRowUpdate);
            this.contactGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.contactGrid_BeforeRowsDeleted);
            // 
            // contactDataSource
            // 
            ultraDataColumn1.DataType = typeof(bool);
            ultraDataColumn7.DataType = typeof(bool);
            ultraDataColumn8.DataType = typeof(bool);
            this.contactDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // bccButton
            // 
            appearance22.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.bccButton.Appearance = appearance22;
            this.bccButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.bccButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bccButton.Location = new System.Drawing.Point(528, 192);
            this.bccButton.Name = "bccButton";
            this.bccButton.Size = new System.Drawing.Size(24, 124);
            this.bccButton.TabIndex = 11;
            this.bccButton.Text = "<";
            this.bccButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.bccButton.Click += new System.EventHandler(this.bccButton_Click);
            // 
            // ccButton
            // 
            appearance23.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ccButton.Appearance = appearance23;
            this.ccButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ccButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccButton.Location = new System.Drawing.Point(528, 63);
            this.ccButton.Name = "ccButton";
            this.ccButton.Size = new System.Drawing.Size(24, 123);
            this.ccButton.TabIndex = 8;
            this.ccButton.Text = "<";
            this.ccButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ccButton.Click += new System.EventHandler(this.ccButton_Click);
            // 
            // addressButton
            // 
            appearance24.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.addressButton.Appearance = appearance24;
            this.addressButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.addressButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressButton.Location = new System.Drawing.Point(528, 33);
            this.addressButton.Name = "addressButton";
            this.addressButton.Size = new System.Drawing.Size(24, 24);
            this.addressButton.TabIndex = 4;
            this.addressButton.Text = "<";
            this.addressButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.addressButton.Click += new System.EventHandler(this.addressButton_Click);
            // 
            // bccEditor
            // 
            this.bccEditor.AutoSize = false;
            this.bccEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bccEditor.Location = new System.Drawing.Point(128, 192);
            this.bccEditor.Multiline = true;
            this.bccEditor.Name = "bccEditor";
            this.bccEditor.NullText = "Email Addresses (semicolon separated)";
            appearance25.ForeColor = System.Drawing.Color.Silver;
            this.bccEditor.NullTextAppearance = appearance25;
            this.bccEditor.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.bccEditor.Size = new System.Drawing.Size(394, 124);
            this.bccEditor.TabIndex = 10;
            // 
            // ccEditor
            // 
            this.ccEditor.AutoSize = false;
            this.ccEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccEditor.Location = new System.Drawing.Point(128, 63);
            this.ccEditor.Multiline = true;
            this.ccEditor.Name = "ccEditor";
            this.ccEditor.NullText = "Email Addresses (semicolon separated)";
            appearance26.ForeColor = System.Drawing.Color.Silver;
            this.ccEditor.NullTextAppearance = appearance26;
            this.ccEditor.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.ccEditor.Size = new System.Drawing.Size(394, 123);
            this.ccEditor.TabIndex = 7;
            // 
            // bccLabel
            // 
            appearance27.TextVAlignAsString = "Middle";
            this.bccLabel.Appearance = appearance27;
            this.bccLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bccLabel.Location = new System.Drawing.Point(3, 192);
            this.bccLabel.Name = "bccLabel";
            this.bccLabel.Size = new System.Drawing.Size(119, 124);
            this.bccLabel.TabIndex = 9;
            this.bccLabel.Text = "BCC To:";
            // 
            // ccLabel
            // 
            appearance28.TextVAlignAsString = "Middle";
            this.ccLabel.Appearance = appearance28;
            this.ccLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccLabel.Location = new System.Drawing.Point(3, 63);
            this.ccLabel.Name = "ccLabel";
            this.ccLabel.Size = new System.Drawing.Size(119, 123);
            this.ccLabel.TabIndex = 6;
            this.ccLabel.Text = "CC To:";
            // 
            // subjectLabel
            // 
            appearance29.TextVAlignAsString = "Middle";
            this.subjectLabel.Appearance = appearance29;
            this.subjectLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subjectLabel.Location = new System.Drawing.Point(3, 3);
            this.subjectLabel.Name = "subjectLabel";
            this.subjectLabel.Size = new System.Drawing.Size(119, 24);
            this.subjectLabel.TabIndex = 0;
            this.subjectLabel.Text = "Subject:";
            // 
            // subjectEditor
            // 
            this.subjectEditor.AutoSize = false;
            this.recipientPanel.SetColumnSpan(this.subjectEditor, 3);
            this.subjectEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subjectEditor.Location = new System.Drawing.Point(128, 3);
            this.subjectEditor.Name = "subjectEditor";
            this.subjectEditor.NullText = "Subject";
            appearance30.ForeColor = System.Drawing.Color.Silver;
            this.subjectEditor.NullTextAppearance = appearance30;
            this.subjectEditor.Size = new System.Drawing.Size(1105, 24);
            this.subjectEditor.TabIndex = 1;
            // 
            // addressEditor
            // 
            this.addressEditor.AutoSize = false;
            this.addressEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressEditor.Location = new System.Drawing.Point(128, 33);
            this.addressEditor.Name = "addressEditor";
            this.addressEditor.NullText = "Email Addresses (one only)";
            appearance31.ForeColor = System.Drawing.Color.Silver;
            this.addressEditor.NullTextAppearance = appearance31;
            this.addressEditor.Size = new System.Drawing.Size(394, 24);
            this.addressEditor.TabIndex = 3;
            // 
            // addressLabel
            // 
            appearance32.TextVAlignAsString = "Middle";
            this.addressLabel.Appearance = appearance32;
            this.addressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressLabel.Location = new System.Drawing.Point(3, 33);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(119, 24);
            this.addressLabel.TabIndex = 2;
            this.addressLabel.Text = "Email To:";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.attachmentGrid);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1236, 319);
            // 
            // attachmentGrid
            // 
            this.attachmentGrid.DataMember = "Band 0";
            this.attachmentGrid.DataSource = this.attachementDataSource;
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.attachmentGrid.DisplayLayout.AddNewBox.Appearance = appearance33;
            this.attachmentGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance34.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance34.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance48.ImageBackground")));
            appearance34.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance34.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance34.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.attachmentGrid.DisplayLayout.AddNewBox.ButtonAppearance = appearance34;
            this.attachmentGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.attachmentGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            appearance35.BackColor = System.Drawing.Color.White;
            this.attachmentGrid.DisplayLayout.Appearance = appearance35;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Format = "dd/MM/yy HH:mm:ss";
            ultraGridColumn10.Header.Caption = "Date";
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.Header.VisiblePosition = 5;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.Header.VisiblePosition = 6;
            ultraGridColumn15.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            this.attachmentGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.attachmentGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance36.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance36.FontData.Name = "Trebuchet MS";
            appearance36.FontData.SizeInPoints = 9F;
            appearance36.ForeColor = System.Drawing.Color.White;
            appearance36.TextHAlignAsString = "Right";
            this.attachmentGrid.DisplayLayout.CaptionAppearance = appearance36;
            this.attachmentGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.attachmentGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("attachmentGrid.DisplayLayout.FixedHeaderOffImage")));
            this.attachmentGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("attachmentGrid.DisplayLayout.FixedHeaderOnImage")));
            this.attachmentGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("attachmentGrid.DisplayLayout.FixedRowOffImage")));
            this.attachmentGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("attachmentGrid.DisplayLayout.FixedRowOnImage")));
            appearance37.FontData.BoldAsString = "True";
            appearance37.FontData.Name = "Trebuchet MS";
            appearance37.FontData.SizeInPoints = 10F;
            appearance37.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
            appearance37.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance51.ImageBackground")));
            appearance37.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance37.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.attachmentGrid.DisplayLayout.GroupByBox.Appearance = appearance37;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.attachmentGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance38;
            this.attachmentGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.attachmentGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance39.BackColor2 = System.Drawing.SystemColors.Control;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.attachmentGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance39;
            this.attachmentGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.attachmentGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.attachmentGrid.DisplayLayout.Override.ActiveCellAppearance = appearance40;
            appearance41.BackColor = System.Drawing.SystemColors.Highlight;
            appearance41.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.attachmentGrid.DisplayLayout.Override.ActiveRowAppearance = appearance41;
            this.attachmentGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.attachmentGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.attachmentGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.attachmentGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.attachmentGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.attachmentGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.attachmentGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            appearance42.BackColor = System.Drawing.Color.Transparent;
            this.attachmentGrid.DisplayLayout.Override.CardAreaAppearance = appearance42;
            appearance43.BorderColor = System.Drawing.Color.Transparent;
            appearance43.FontData.BoldAsString = "False";
            appearance43.FontData.Name = "Verdana";
            this.attachmentGrid.DisplayLayout.Override.CellAppearance = appearance43;
            appearance44.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance44.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance58.ImageBackground")));
            appearance44.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance44.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.attachmentGrid.DisplayLayout.Override.CellButtonAppearance = appearance44;
            this.attachmentGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.attachmentGrid.DisplayLayout.Override.CellPadding = 0;
            appearance45.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
            this.attachmentGrid.DisplayLayout.Override.FilterCellAppearance = appearance45;
            appearance46.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance46.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance94.ImageBackground")));
            appearance46.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.attachmentGrid.DisplayLayout.Override.FilterClearButtonAppearance = appearance46;
            appearance47.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            appearance47.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.attachmentGrid.DisplayLayout.Override.FilterRowPromptAppearance = appearance47;
            appearance48.BackColor = System.Drawing.SystemColors.Control;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.attachmentGrid.DisplayLayout.Override.GroupByRowAppearance = appearance48;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance49.FontData.BoldAsString = "True";
            appearance49.FontData.Name = "Trebuchet MS";
            appearance49.FontData.SizeInPoints = 10F;
            appearance49.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            appearance49.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance97.ImageBackground")));
            appearance49.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance49.TextHAlignAsString = "Left";
            appearance49.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.attachmentGrid.DisplayLayout.Override.HeaderAppearance = appearance49;
            this.attachmentGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.attachmentGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance50.BackColor = System.Drawing.Color.White;
            appearance50.BorderColor = System.Drawing.Color.Transparent;
            this.attachmentGrid.DisplayLayout.Override.RowAppearance = appearance50;
            appearance51.BackColor = System.Drawing.Color.White;
            this.attachmentGrid.DisplayLayout.Override.RowSelectorAppearance = appearance51;
            this.attachmentGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance52.BorderColor = System.Drawing.Color.Transparent;
            appearance52.ForeColor = System.Drawing.Color.Black;
            this.attachmentGrid.DisplayLayout.Override.SelectedCellAppearance = appearance52;
            appearance53.BorderColor = System.Drawing.Color.Transparent;
            appearance53.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance53.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance101.ImageBackground")));
            appearance53.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance53.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.attachmentGrid.DisplayLayout.Override.SelectedRowAppearance = appearance53;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLight;
            this.attachmentGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance54;
            appearance55.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance55.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.Appearance = appearance55;
            appearance56.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance104.ImageBackground")));
            appearance56.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook2.AppearanceHorizontal = appearance56;
            appearance57.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance105.ImageBackground")));
            appearance57.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance57.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.AppearanceVertical = appearance57;
            appearance58.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance106.ImageBackground")));
            appearance58.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook2.TrackAppearanceHorizontal = appearance58;
            appearance59.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance107.ImageBackground")));
            appearance59.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance59.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.TrackAppearanceVertical = appearance59;
            this.attachmentGrid.DisplayLayout.ScrollBarLook = scrollBarLook2;
            this.attachmentGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.attachmentGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.attachmentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attachmentGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.attachmentGrid.Location = new System.Drawing.Point(0, 0);
            this.attachmentGrid.Name = "attachmentGrid";
            this.attachmentGrid.Size = new System.Drawing.Size(1236, 319);
            this.attachmentGrid.TabIndex = 0;
            this.attachmentGrid.Text = "Attachment Grid";
            this.attachmentGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.attachmentGrid_InitializeRow);
            // 
            // attachementDataSource
            // 
            ultraDataColumn9.DataType = typeof(bool);
            ultraDataColumn9.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn10.DataType = typeof(System.DateTime);
            this.attachementDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15});
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tableLayoutPanel);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1236, 319);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel.ColumnCount = 5;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.Controls.Add(this.outlookEditor, 3, 6);
            this.tableLayoutPanel.Controls.Add(this.clientDocsEditor, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.extraLabel, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.autoBccEditor, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.autoBccLabel, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.portEditor, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.sslEditor, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.serverLabel, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.serverEditor, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.usernameLabel, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.passwordLabel, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.usernameEditor, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.passwordEditor, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.fromLabel, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.fromEditor, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.authenticateEditor, 0, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 7;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28816F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(1236, 319);
            this.tableLayoutPanel.TabIndex = 9;
            // 
            // autoBccEditor
            // 
            this.autoBccEditor.AutoSize = false;
            this.tableLayoutPanel.SetColumnSpan(this.autoBccEditor, 4);
            this.autoBccEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoBccEditor.Location = new System.Drawing.Point(250, 228);
            this.autoBccEditor.Name = "autoBccEditor";
            this.autoBccEditor.Size = new System.Drawing.Size(983, 39);
            this.autoBccEditor.TabIndex = 13;
            // 
            // autoBccLabel
            // 
            appearance60.TextVAlignAsString = "Middle";
            this.autoBccLabel.Appearance = appearance60;
            this.autoBccLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoBccLabel.Location = new System.Drawing.Point(3, 228);
            this.autoBccLabel.Name = "autoBccLabel";
            this.autoBccLabel.Size = new System.Drawing.Size(241, 39);
            this.autoBccLabel.TabIndex = 12;
            this.autoBccLabel.Text = "Auto BCC Address:";
            // 
            // portEditor
            // 
            this.portEditor.AutoSize = false;
            this.portEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.portEditor.Location = new System.Drawing.Point(991, 3);
            this.portEditor.Name = "portEditor";
            this.portEditor.NullText = "Port";
            appearance61.ForeColor = System.Drawing.Color.Silver;
            this.portEditor.NullTextAppearance = appearance61;
            this.portEditor.Size = new System.Drawing.Size(242, 39);
            this.portEditor.TabIndex = 11;
            // 
            // sslEditor
            // 
            appearance62.TextHAlignAsString = "Left";
            appearance62.TextVAlignAsString = "Middle";
            this.sslEditor.Appearance = appearance62;
            this.sslEditor.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.sslEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sslEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sslEditor.Location = new System.Drawing.Point(497, 93);
            this.sslEditor.Name = "sslEditor";
            this.sslEditor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sslEditor.Size = new System.Drawing.Size(241, 39);
            this.sslEditor.TabIndex = 10;
            this.sslEditor.Text = "SSL Encryption";
            // 
            // serverLabel
            // 
            appearance63.TextVAlignAsString = "Middle";
            this.serverLabel.Appearance = appearance63;
            this.serverLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serverLabel.Location = new System.Drawing.Point(3, 3);
            this.serverLabel.Name = "serverLabel";
            this.serverLabel.Size = new System.Drawing.Size(241, 39);
            this.serverLabel.TabIndex = 0;
            this.serverLabel.Text = "Server:";
            // 
            // serverEditor
            // 
            this.serverEditor.AutoSize = false;
            this.tableLayoutPanel.SetColumnSpan(this.serverEditor, 3);
            this.serverEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serverEditor.Location = new System.Drawing.Point(250, 3);
            this.serverEditor.Name = "serverEditor";
            this.serverEditor.NullText = "SMTP.SERVER.NAME";
            appearance64.ForeColor = System.Drawing.Color.Silver;
            this.serverEditor.NullTextAppearance = appearance64;
            this.serverEditor.Size = new System.Drawing.Size(735, 39);
            this.serverEditor.TabIndex = 1;
            // 
            // usernameLabel
            // 
            appearance65.TextVAlignAsString = "Middle";
            this.usernameLabel.Appearance = appearance65;
            this.usernameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usernameLabel.Location = new System.Drawing.Point(3, 138);
            this.usernameLabel.Name = "usernameLabel";
            this.usernameLabel.Size = new System.Drawing.Size(241, 39);
            this.usernameLabel.TabIndex = 5;
            this.usernameLabel.Text = "Username:";
            // 
            // passwordLabel
            // 
            appearance66.TextVAlignAsString = "Middle";
            this.passwordLabel.Appearance = appearance66;
            this.passwordLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.passwordLabel.Location = new System.Drawing.Point(3, 183);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(241, 39);
            this.passwordLabel.TabIndex = 7;
            this.passwordLabel.Text = "Password:";
            // 
            // usernameEditor
            // 
            this.usernameEditor.AutoSize = false;
            this.tableLayoutPanel.SetColumnSpan(this.usernameEditor, 4);
            this.usernameEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usernameEditor.Location = new System.Drawing.Point(250, 138);
            this.usernameEditor.Name = "usernameEditor";
            this.usernameEditor.PasswordChar = '*';
            this.usernameEditor.Size = new System.Drawing.Size(983, 39);
            this.usernameEditor.TabIndex = 6;
            // 
            // passwordEditor
            // 
            this.passwordEditor.AutoSize = false;
            this.tableLayoutPanel.SetColumnSpan(this.passwordEditor, 4);
            this.passwordEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.passwordEditor.Location = new System.Drawing.Point(250, 183);
            this.passwordEditor.Name = "passwordEditor";
            this.passwordEditor.PasswordChar = '*';
            this.passwordEditor.Size = new System.Drawing.Size(983, 39);
            this.passwordEditor.TabIndex = 8;
            // 
            // fromLabel
            // 
            appearance67.TextVAlignAsString = "Middle";
            this.fromLabel.Appearance = appearance67;
            this.fromLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fromLabel.Location = new System.Drawing.Point(3, 48);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(241, 39);
            this.fromLabel.TabIndex = 2;
            this.fromLabel.Text = "Sender Address:";
            // 
            // fromEditor
            // 
            this.fromEditor.AutoSize = false;
            this.tableLayoutPanel.SetColumnSpan(this.fromEditor, 4);
            this.fromEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fromEditor.Location = new System.Drawing.Point(250, 48);
            this.fromEditor.Name = "fromEditor";
            this.fromEditor.NullText = "x@y.com";
            appearance68.ForeColor = System.Drawing.Color.Silver;
            this.fromEditor.NullTextAppearance = appearance68;
            this.fromEditor.Size = new System.Drawing.Size(983, 39);
            this.fromEditor.TabIndex = 3;
            // 
            // authenticateEditor
            // 
            appearance69.TextHAlignAsString = "Left";
            appearance69.TextVAlignAsString = "Middle";
            this.authenticateEditor.Appearance = appearance69;
            this.authenticateEditor.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.authenticateEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.authenticateEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.authenticateEditor.Location = new System.Drawing.Point(3, 93);
            this.authenticateEditor.Name = "authenticateEditor";
            this.authenticateEditor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.authenticateEditor.Size = new System.Drawing.Size(241, 39);
            this.authenticateEditor.TabIndex = 9;
            this.authenticateEditor.Text = "Authenticate";
            // 
            // buttonPanel
            // 
            this.buttonPanel.ColumnCount = 2;
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.buttonPanel.Controls.Add(this.sendButton, 0, 0);
            this.buttonPanel.Controls.Add(this.cancelButton, 1, 0);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(0, 343);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RowCount = 1;
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonPanel.Size = new System.Drawing.Size(1238, 49);
            this.buttonPanel.TabIndex = 2;
            // 
            // sendButton
            // 
            appearance70.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.sendButton.Appearance = appearance70;
            this.sendButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.sendButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sendButton.Location = new System.Drawing.Point(3, 3);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(613, 43);
            this.sendButton.TabIndex = 0;
            this.sendButton.Text = "Send";
            this.sendButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
            // 
            // cancelButton
            // 
            appearance71.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.cancelButton.Appearance = appearance71;
            this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelButton.Location = new System.Drawing.Point(622, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(613, 43);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mainTabControl.Controls.Add(this.ultraTabPageControl1);
            this.mainTabControl.Controls.Add(this.ultraTabPageControl2);
            this.mainTabControl.Controls.Add(this.ultraTabPageControl3);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.mainTabControl.Location = new System.Drawing.Point(0, 0);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.mainTabControl.Size = new System.Drawing.Size(1238, 343);
            this.mainTabControl.TabIndex = 0;
            ultraTab1.Key = "Recipients";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Recipients";
            ultraTab2.Key = "Attachments";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Attachments";
            ultraTab3.Key = "Settings";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Settings";
            this.mainTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.mainTabControl.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1236, 319);
            // 
            // extraLabel
            // 
            appearance72.TextVAlignAsString = "Middle";
            this.extraLabel.Appearance = appearance72;
            this.extraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraLabel.Location = new System.Drawing.Point(3, 273);
            this.extraLabel.Name = "extraLabel";
            this.extraLabel.Size = new System.Drawing.Size(241, 43);
            this.extraLabel.TabIndex = 14;
            this.extraLabel.Text = "Additional Settings:";
            // 
            // clientDocsEditor
            // 
            appearance73.TextHAlignAsString = "Left";
            appearance73.TextVAlignAsString = "Middle";
            this.clientDocsEditor.Appearance = appearance73;
            this.clientDocsEditor.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.clientDocsEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clientDocsEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientDocsEditor.Location = new System.Drawing.Point(250, 273);
            this.clientDocsEditor.Name = "clientDocsEditor";
            this.clientDocsEditor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.clientDocsEditor.Size = new System.Drawing.Size(241, 43);
            this.clientDocsEditor.TabIndex = 15;
            this.clientDocsEditor.Text = "Save copy to client docs";
            // 
            // outlookEditor
            // 
            appearance74.TextHAlignAsString = "Left";
            appearance74.TextVAlignAsString = "Middle";
            this.outlookEditor.Appearance = appearance74;
            this.outlookEditor.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.outlookEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.outlookEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outlookEditor.Location = new System.Drawing.Point(744, 273);
            this.outlookEditor.Name = "outlookEditor";
            this.outlookEditor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.outlookEditor.Size = new System.Drawing.Size(241, 43);
            this.outlookEditor.TabIndex = 16;
            this.outlookEditor.Text = "Send via Outlook";
            // 
            // EmailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1238, 392);
            this.ControlBox = false;
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.buttonPanel);
            this.Name = "EmailForm";
            this.ShowInTaskbar = false;
            this.Text = "Send as an Email";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EmailForm_FormClosing);
            this.Load += new System.EventHandler(this.EmailForm_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.recipientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contactGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bccEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressEditor)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.attachmentGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachementDataSource)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.autoBccEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sslEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usernameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticateEditor)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clientDocsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outlookEditor)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel buttonPanel;
        private Infragistics.Win.Misc.UltraButton sendButton;
        private Infragistics.Win.Misc.UltraButton cancelButton;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mainTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Infragistics.Win.Misc.UltraLabel serverLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor passwordEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor serverEditor;
        private Infragistics.Win.Misc.UltraLabel passwordLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor usernameEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fromEditor;
        private Infragistics.Win.Misc.UltraLabel usernameLabel;
        private Infragistics.Win.Misc.UltraLabel fromLabel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor authenticateEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource contactDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid contactGrid;
        private System.Windows.Forms.TableLayoutPanel recipientPanel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor addressEditor;
        private Infragistics.Win.Misc.UltraLabel addressLabel;
        private Infragistics.Win.Misc.UltraLabel subjectLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor subjectEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor sslEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor portEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor autoBccEditor;
        private Infragistics.Win.Misc.UltraLabel autoBccLabel;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource attachementDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid attachmentGrid;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor bccEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ccEditor;
        private Infragistics.Win.Misc.UltraLabel bccLabel;
        private Infragistics.Win.Misc.UltraLabel ccLabel;
        private Infragistics.Win.Misc.UltraButton bccButton;
        private Infragistics.Win.Misc.UltraButton ccButton;
        private Infragistics.Win.Misc.UltraButton addressButton;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor outlookEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor clientDocsEditor;
        private Infragistics.Win.Misc.UltraLabel extraLabel;
    }
}
