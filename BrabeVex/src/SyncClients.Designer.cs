namespace BrabeVex {

    partial class SyncClients {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Key");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Key");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Key");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
            this.startButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelButton = new Infragistics.Win.Misc.UltraButton();
            this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.syncArchivedPersonCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.syncArchivedPersonSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.syncArchivedConnectionCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.syncArchivedConnectionSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.warningLabel = new Infragistics.Win.Misc.UltraLabel();
            this.statusLabel = new Infragistics.Win.Misc.UltraLabel();
            this.syncDeleteClientCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.syncDeletedClientSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.statusTimer = new System.Windows.Forms.Timer(this.components);
            this.buttonPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.syncArchivedPersonCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.syncArchivedPersonSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.syncArchivedConnectionCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.syncArchivedConnectionSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.syncDeleteClientCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.syncDeletedClientSource)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.ColumnCount = 2;
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.buttonPanel.Controls.Add(this.startButton, 0, 0);
            this.buttonPanel.Controls.Add(this.cancelButton, 1, 0);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(0, 241);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RowCount = 1;
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.buttonPanel.Size = new System.Drawing.Size(516, 46);
            this.buttonPanel.TabIndex = 7;
            // 
            // startButton
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.startButton.Appearance = appearance1;
            this.startButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.startButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startButton.Location = new System.Drawing.Point(3, 3);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(252, 40);
            this.startButton.TabIndex = 0;
            this.startButton.Text = "Start";
            this.startButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // cancelButton
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cancelButton.Appearance = appearance2;
            this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelButton.Location = new System.Drawing.Point(261, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(252, 40);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.ColumnCount = 1;
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainPanel.Controls.Add(this.syncArchivedPersonCombo, 0, 3);
            this.mainPanel.Controls.Add(this.syncArchivedConnectionCombo, 0, 4);
            this.mainPanel.Controls.Add(this.warningLabel, 0, 0);
            this.mainPanel.Controls.Add(this.statusLabel, 0, 1);
            this.mainPanel.Controls.Add(this.syncDeleteClientCombo, 0, 2);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RowCount = 5;
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mainPanel.Size = new System.Drawing.Size(516, 241);
            this.mainPanel.TabIndex = 8;
            // 
            // syncArchivedPersonCombo
            // 
            this.syncArchivedPersonCombo.CheckedListSettings.CheckStateMember = "";
            this.syncArchivedPersonCombo.DataSource = this.syncArchivedPersonSource;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.syncArchivedPersonCombo.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Deleted client sync option";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 600;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.syncArchivedPersonCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.syncArchivedPersonCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.syncArchivedPersonCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.syncArchivedPersonCombo.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.syncArchivedPersonCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.syncArchivedPersonCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.syncArchivedPersonCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.syncArchivedPersonCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.syncArchivedPersonCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.syncArchivedPersonCombo.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.syncArchivedPersonCombo.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.syncArchivedPersonCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.syncArchivedPersonCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.syncArchivedPersonCombo.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.syncArchivedPersonCombo.DisplayLayout.Override.CellAppearance = appearance10;
            this.syncArchivedPersonCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.syncArchivedPersonCombo.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.syncArchivedPersonCombo.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.syncArchivedPersonCombo.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.syncArchivedPersonCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.syncArchivedPersonCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.syncArchivedPersonCombo.DisplayLayout.Override.RowAppearance = appearance13;
            this.syncArchivedPersonCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.syncArchivedPersonCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.syncArchivedPersonCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.syncArchivedPersonCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.syncArchivedPersonCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.syncArchivedPersonCombo.DisplayMember = "Value";
            this.syncArchivedPersonCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.syncArchivedPersonCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.syncArchivedPersonCombo.Location = new System.Drawing.Point(3, 184);
            this.syncArchivedPersonCombo.Name = "syncArchivedPersonCombo";
            this.syncArchivedPersonCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.syncArchivedPersonCombo.Size = new System.Drawing.Size(510, 22);
            this.syncArchivedPersonCombo.TabIndex = 3;
            this.syncArchivedPersonCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.syncArchivedPersonCombo.ValueMember = "Key";
            // 
            // syncArchivedPersonSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            this.syncArchivedPersonSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            this.syncArchivedPersonSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        0,
                        "Value",
                        "Don't create a new person if a person with a connection to a client already exists when this person has been archived"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        1,
                        "Value",
                        "Do create a new person if a person with a connection to a client already exists when this person has been archived"})});
            // 
            // syncArchivedConnectionCombo
            // 
            this.syncArchivedConnectionCombo.CheckedListSettings.CheckStateMember = "";
            this.syncArchivedConnectionCombo.DataSource = this.syncArchivedConnectionSource;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.syncArchivedConnectionCombo.DisplayLayout.Appearance = appearance15;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "Deleted client sync option";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 600;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            this.syncArchivedConnectionCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.syncArchivedConnectionCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.syncArchivedConnectionCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.syncArchivedConnectionCombo.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.syncArchivedConnectionCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.syncArchivedConnectionCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.syncArchivedConnectionCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.syncArchivedConnectionCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.syncArchivedConnectionCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.syncArchivedConnectionCombo.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.syncArchivedConnectionCombo.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.syncArchivedConnectionCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.syncArchivedConnectionCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.syncArchivedConnectionCombo.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.syncArchivedConnectionCombo.DisplayLayout.Override.CellAppearance = appearance22;
            this.syncArchivedConnectionCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.syncArchivedConnectionCombo.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.syncArchivedConnectionCombo.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.syncArchivedConnectionCombo.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.syncArchivedConnectionCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.syncArchivedConnectionCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.syncArchivedConnectionCombo.DisplayLayout.Override.RowAppearance = appearance25;
            this.syncArchivedConnectionCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.syncArchivedConnectionCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.syncArchivedConnectionCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.syncArchivedConnectionCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.syncArchivedConnectionCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.syncArchivedConnectionCombo.DisplayMember = "Value";
            this.syncArchivedConnectionCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.syncArchivedConnectionCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.syncArchivedConnectionCombo.Location = new System.Drawing.Point(3, 214);
            this.syncArchivedConnectionCombo.Name = "syncArchivedConnectionCombo";
            this.syncArchivedConnectionCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.syncArchivedConnectionCombo.Size = new System.Drawing.Size(510, 22);
            this.syncArchivedConnectionCombo.TabIndex = 4;
            this.syncArchivedConnectionCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.syncArchivedConnectionCombo.ValueMember = "Key";
            // 
            // syncArchivedConnectionSource
            // 
            ultraDataColumn3.DataType = typeof(int);
            this.syncArchivedConnectionSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4});
            this.syncArchivedConnectionSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        0,
                        "Value",
                        "Don't create a new person if an archived connection to an existing person already exists"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        1,
                        "Value",
                        "Do create a new person if an archived connection to an existing person already exists"})});
            // 
            // warningLabel
            // 
            appearance27.BackColor = System.Drawing.Color.White;
            this.warningLabel.Appearance = appearance27;
            this.warningLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.warningLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warningLabel.Location = new System.Drawing.Point(3, 3);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(510, 115);
            this.warningLabel.TabIndex = 0;
            this.warningLabel.Text = "Set in code";
            // 
            // statusLabel
            // 
            this.statusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusLabel.Location = new System.Drawing.Point(3, 124);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(510, 24);
            this.statusLabel.TabIndex = 1;
            this.statusLabel.Text = "Synced 0 clients of 0";
            // 
            // syncDeleteClientCombo
            // 
            this.syncDeleteClientCombo.CheckedListSettings.CheckStateMember = "";
            this.syncDeleteClientCombo.DataSource = this.syncDeletedClientSource;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.syncDeleteClientCombo.DisplayLayout.Appearance = appearance28;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 57;
            ultraGridColumn6.Header.Caption = "Deleted client sync option";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Width = 600;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6});
            this.syncDeleteClientCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.syncDeleteClientCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.syncDeleteClientCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.syncDeleteClientCombo.DisplayLayout.GroupByBox.Appearance = appearance29;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.syncDeleteClientCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
            this.syncDeleteClientCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance31.BackColor2 = System.Drawing.SystemColors.Control;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.syncDeleteClientCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
            this.syncDeleteClientCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.syncDeleteClientCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.syncDeleteClientCombo.DisplayLayout.Override.ActiveCellAppearance = appearance32;
            appearance33.BackColor = System.Drawing.SystemColors.Highlight;
            appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.syncDeleteClientCombo.DisplayLayout.Override.ActiveRowAppearance = appearance33;
            this.syncDeleteClientCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.syncDeleteClientCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.syncDeleteClientCombo.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.syncDeleteClientCombo.DisplayLayout.Override.CellAppearance = appearance35;
            this.syncDeleteClientCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.syncDeleteClientCombo.DisplayLayout.Override.CellPadding = 0;
            appearance36.BackColor = System.Drawing.SystemColors.Control;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.syncDeleteClientCombo.DisplayLayout.Override.GroupByRowAppearance = appearance36;
            appearance37.TextHAlignAsString = "Left";
            this.syncDeleteClientCombo.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.syncDeleteClientCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.syncDeleteClientCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.syncDeleteClientCombo.DisplayLayout.Override.RowAppearance = appearance38;
            this.syncDeleteClientCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.syncDeleteClientCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            this.syncDeleteClientCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.syncDeleteClientCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.syncDeleteClientCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.syncDeleteClientCombo.DisplayMember = "Value";
            this.syncDeleteClientCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.syncDeleteClientCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.syncDeleteClientCombo.Location = new System.Drawing.Point(3, 154);
            this.syncDeleteClientCombo.Name = "syncDeleteClientCombo";
            this.syncDeleteClientCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.syncDeleteClientCombo.Size = new System.Drawing.Size(510, 22);
            this.syncDeleteClientCombo.TabIndex = 2;
            this.syncDeleteClientCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.syncDeleteClientCombo.ValueMember = "Key";
            // 
            // syncDeletedClientSource
            // 
            ultraDataColumn5.DataType = typeof(int);
            this.syncDeletedClientSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6});
            this.syncDeletedClientSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        0,
                        "Value",
                        "Don't sync deleted clients"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        1,
                        "Value",
                        "Sync deleted clients as archived people"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        2,
                        "Value",
                        "Sync deleted clients as current people"})});
            // 
            // statusTimer
            // 
            this.statusTimer.Interval = 250;
            this.statusTimer.Tick += new System.EventHandler(this.statusTimer_Tick);
            // 
            // SyncClients
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(516, 287);
            this.ControlBox = false;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.buttonPanel);
            this.Name = "SyncClients";
            this.Text = "Sync Clients to People";
            this.Load += new System.EventHandler(this.SyncClients_Load);
            this.buttonPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.syncArchivedPersonCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.syncArchivedPersonSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.syncArchivedConnectionCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.syncArchivedConnectionSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.syncDeleteClientCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.syncDeletedClientSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel buttonPanel;
        private Infragistics.Win.Misc.UltraButton startButton;
        private Infragistics.Win.Misc.UltraButton cancelButton;
        private System.Windows.Forms.TableLayoutPanel mainPanel;
        private Infragistics.Win.Misc.UltraLabel warningLabel;
        private Infragistics.Win.Misc.UltraLabel statusLabel;
        private System.Windows.Forms.Timer statusTimer;
        private Infragistics.Win.UltraWinGrid.UltraCombo syncDeleteClientCombo;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource syncDeletedClientSource;
        private Infragistics.Win.UltraWinGrid.UltraCombo syncArchivedPersonCombo;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource syncArchivedPersonSource;
        private Infragistics.Win.UltraWinGrid.UltraCombo syncArchivedConnectionCombo;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource syncArchivedConnectionSource;
    }

}
