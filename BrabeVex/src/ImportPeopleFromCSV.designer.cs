namespace BrabeVex
{
    partial class ImportPeopleFromCSV
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Key");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.addButton = new Infragistics.Win.Misc.UltraButton();
            this.commandsLabel = new System.Windows.Forms.Label();
            this.databaseEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.databaseLabel = new System.Windows.Forms.Label();
            this.excludeLabel = new System.Windows.Forms.Label();
            this.fileNameLebel = new System.Windows.Forms.Label();
            this.fileSelectButton = new Infragistics.Win.Misc.UltraButton();
            this.fileEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.excludeEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.fieldSelect = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.fieldOptions = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
            this.startButton = new Infragistics.Win.Misc.UltraButton();
            this.testButton = new Infragistics.Win.Misc.UltraButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.scriptEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.addedLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.databaseEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excludeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldOptions)).BeginInit();
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scriptEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.Controls.Add(this.addButton, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.commandsLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.databaseEditor, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.databaseLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.excludeLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.fileNameLebel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.fileSelectButton, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.fileEditor, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.excludeEditor, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.fieldSelect, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(391, 120);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // addButton
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.addButton.Appearance = appearance5;
            this.addButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.addButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addButton.Location = new System.Drawing.Point(353, 93);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(35, 24);
            this.addButton.TabIndex = 17;
            this.addButton.Text = "Add";
            this.addButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // commandsLabel
            // 
            this.commandsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commandsLabel.Location = new System.Drawing.Point(3, 90);
            this.commandsLabel.Name = "commandsLabel";
            this.commandsLabel.Size = new System.Drawing.Size(134, 30);
            this.commandsLabel.TabIndex = 16;
            this.commandsLabel.Text = "Commands:";
            this.commandsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // databaseEditor
            // 
            this.databaseEditor.AutoSize = false;
            this.tableLayoutPanel1.SetColumnSpan(this.databaseEditor, 2);
            this.databaseEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.databaseEditor.Location = new System.Drawing.Point(143, 3);
            this.databaseEditor.Name = "databaseEditor";
            this.databaseEditor.NullText = "Enter SQL Database name";
            appearance3.ForeColor = System.Drawing.Color.Silver;
            this.databaseEditor.NullTextAppearance = appearance3;
            this.databaseEditor.Size = new System.Drawing.Size(245, 24);
            this.databaseEditor.TabIndex = 15;
            // 
            // databaseLabel
            // 
            this.databaseLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.databaseLabel.Location = new System.Drawing.Point(3, 0);
            this.databaseLabel.Name = "databaseLabel";
            this.databaseLabel.Size = new System.Drawing.Size(134, 30);
            this.databaseLabel.TabIndex = 14;
            this.databaseLabel.Text = "Database:";
            this.databaseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // excludeLabel
            // 
            this.excludeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.excludeLabel.Location = new System.Drawing.Point(3, 60);
            this.excludeLabel.Name = "excludeLabel";
            this.excludeLabel.Size = new System.Drawing.Size(134, 30);
            this.excludeLabel.TabIndex = 11;
            this.excludeLabel.Text = "Exclude First X Lines:";
            this.excludeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fileNameLebel
            // 
            this.fileNameLebel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileNameLebel.Location = new System.Drawing.Point(3, 30);
            this.fileNameLebel.Name = "fileNameLebel";
            this.fileNameLebel.Size = new System.Drawing.Size(134, 30);
            this.fileNameLebel.TabIndex = 10;
            this.fileNameLebel.Text = "File Name:";
            this.fileNameLebel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fileSelectButton
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.fileSelectButton.Appearance = appearance4;
            this.fileSelectButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.fileSelectButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileSelectButton.Location = new System.Drawing.Point(353, 33);
            this.fileSelectButton.Name = "fileSelectButton";
            this.fileSelectButton.Size = new System.Drawing.Size(35, 24);
            this.fileSelectButton.TabIndex = 9;
            this.fileSelectButton.Text = "...";
            this.fileSelectButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.fileSelectButton.Click += new System.EventHandler(this.fileSelectButton_Click);
            // 
            // fileEditor
            // 
            this.fileEditor.AutoSize = false;
            this.fileEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileEditor.Location = new System.Drawing.Point(143, 33);
            this.fileEditor.Name = "fileEditor";
            this.fileEditor.NullText = "Enter or select a file";
            appearance6.ForeColor = System.Drawing.Color.Silver;
            this.fileEditor.NullTextAppearance = appearance6;
            this.fileEditor.Size = new System.Drawing.Size(204, 24);
            this.fileEditor.TabIndex = 12;
            // 
            // excludeEditor
            // 
            this.excludeEditor.AutoSize = false;
            this.excludeEditor.MaskInput = "nnnnnnnnn";
            this.tableLayoutPanel1.SetColumnSpan(this.excludeEditor, 2);
            this.excludeEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.excludeEditor.Location = new System.Drawing.Point(143, 63);
            this.excludeEditor.MaxValue = 100000000;
            this.excludeEditor.MinValue = 0;
            this.excludeEditor.Name = "excludeEditor";
            this.excludeEditor.Size = new System.Drawing.Size(245, 24);
            this.excludeEditor.TabIndex = 13;
            // 
            // fieldSelect
            // 
            this.fieldSelect.AutoSize = false;
            this.fieldSelect.CheckedListSettings.CheckStateMember = "";
            this.fieldSelect.DataMember = "Band 0";
            this.fieldSelect.DataSource = this.fieldOptions;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.fieldSelect.DisplayLayout.Appearance = appearance17;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.fieldSelect.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.fieldSelect.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.fieldSelect.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.fieldSelect.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fieldSelect.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.fieldSelect.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fieldSelect.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
            this.fieldSelect.DisplayLayout.MaxColScrollRegions = 1;
            this.fieldSelect.DisplayLayout.MaxRowScrollRegions = 1;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fieldSelect.DisplayLayout.Override.ActiveCellAppearance = appearance15;
            appearance16.BackColor = System.Drawing.SystemColors.Highlight;
            appearance16.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fieldSelect.DisplayLayout.Override.ActiveRowAppearance = appearance16;
            this.fieldSelect.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.fieldSelect.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.fieldSelect.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.fieldSelect.DisplayLayout.Override.CellAppearance = appearance11;
            this.fieldSelect.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.fieldSelect.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.fieldSelect.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance8.TextHAlignAsString = "Left";
            this.fieldSelect.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.fieldSelect.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.fieldSelect.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.fieldSelect.DisplayLayout.Override.RowAppearance = appearance10;
            this.fieldSelect.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.fieldSelect.DisplayLayout.Override.TemplateAddRowAppearance = appearance7;
            this.fieldSelect.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.fieldSelect.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fieldSelect.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.fieldSelect.DisplayMember = "Key";
            this.fieldSelect.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.fieldSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldSelect.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.fieldSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fieldSelect.Location = new System.Drawing.Point(143, 93);
            this.fieldSelect.Name = "fieldSelect";
            this.fieldSelect.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.fieldSelect.Size = new System.Drawing.Size(204, 24);
            this.fieldSelect.TabIndex = 18;
            this.fieldSelect.ValueMember = "Value";
            // 
            // fieldOptions
            // 
            this.fieldOptions.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            this.fieldOptions.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Salutation",
                        "Value",
                        "Salutation"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "First Name",
                        "Value",
                        "FirstName"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Surname",
                        "Value",
                        "Surname"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Person Code",
                        "Value",
                        "PersonCode"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Notes",
                        "Value",
                        "Notes"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Date of Bidth",
                        "Value",
                        "DateOfBirth"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "NI No.",
                        "Value",
                        "NiNo"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Ethnic Origin",
                        "Value",
                        "EthnicOrigin"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Disability Status",
                        "Value",
                        "DisabilityStatus"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Gender",
                        "Value",
                        "Gender"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Passport No.",
                        "Value",
                        "PassportNo"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Address Type",
                        "Value",
                        "AddressType"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Default Address",
                        "Value",
                        "DefaultAddress"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Address Line 1",
                        "Value",
                        "Address1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Address Line 2",
                        "Value",
                        "Address2"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Town",
                        "Value",
                        "Town"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "County",
                        "Value",
                        "County"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "PostCode",
                        "Value",
                        "PostCode"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Email Type",
                        "Value",
                        "EmailType"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Default Email ",
                        "Value",
                        "DefaultEmail"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Email Address",
                        "Value",
                        "EmailAddress"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Telephone No. Type",
                        "Value",
                        "TelephoneNoType"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        " Default Telephone NO.",
                        "Value",
                        "DefaultTelephoneNo"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Telephone No",
                        "Value",
                        "TelephoneNo"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Key",
                        "Info",
                        "Value",
                        "ChangeMe"})});
            // 
            // buttonPanel
            // 
            this.buttonPanel.ColumnCount = 2;
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.buttonPanel.Controls.Add(this.startButton, 0, 0);
            this.buttonPanel.Controls.Add(this.testButton, 1, 0);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(0, 369);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RowCount = 1;
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.buttonPanel.Size = new System.Drawing.Size(391, 46);
            this.buttonPanel.TabIndex = 8;
            // 
            // startButton
            // 
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.startButton.Appearance = appearance19;
            this.startButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.startButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startButton.Location = new System.Drawing.Point(3, 3);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(189, 40);
            this.startButton.TabIndex = 0;
            this.startButton.Text = "Start";
            this.startButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // testButton
            // 
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.testButton.Appearance = appearance20;
            this.testButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.testButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testButton.Location = new System.Drawing.Point(198, 3);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(190, 40);
            this.testButton.TabIndex = 1;
            this.testButton.Text = "Test";
            this.testButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.testButton.Click += new System.EventHandler(this.testButton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "*.csv";
            // 
            // scriptEditor
            // 
            this.scriptEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scriptEditor.Location = new System.Drawing.Point(0, 120);
            this.scriptEditor.Multiline = true;
            this.scriptEditor.Name = "scriptEditor";
            this.scriptEditor.NullText = "Enter the import script here";
            appearance21.ForeColor = System.Drawing.Color.Silver;
            this.scriptEditor.NullTextAppearance = appearance21;
            this.scriptEditor.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.scriptEditor.Size = new System.Drawing.Size(391, 219);
            this.scriptEditor.TabIndex = 9;
            this.scriptEditor.WordWrap = false;
            // 
            // addedLabel
            // 
            this.addedLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.addedLabel.Location = new System.Drawing.Point(0, 339);
            this.addedLabel.Name = "addedLabel";
            this.addedLabel.Size = new System.Drawing.Size(391, 30);
            this.addedLabel.TabIndex = 12;
            this.addedLabel.Text = "Records Added:";
            this.addedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ImportPeopleFromCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(391, 415);
            this.Controls.Add(this.scriptEditor);
            this.Controls.Add(this.addedLabel);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ImportPeopleFromCSV";
            this.Text = "Import People From CSV";
            this.Load += new System.EventHandler(this.ImportPeopleFromCSV_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.databaseEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excludeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldOptions)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scriptEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton fileSelectButton;
        private System.Windows.Forms.TableLayoutPanel buttonPanel;
        private Infragistics.Win.Misc.UltraButton startButton;
        private Infragistics.Win.Misc.UltraButton testButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;

        private System.Windows.Forms.Label excludeLabel;
        private System.Windows.Forms.Label fileNameLebel;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor fileEditor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor excludeEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor databaseEditor;
        private System.Windows.Forms.Label databaseLabel;
        private Infragistics.Win.Misc.UltraButton addButton;
        private System.Windows.Forms.Label commandsLabel;
        private Infragistics.Win.UltraWinGrid.UltraCombo fieldSelect;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource fieldOptions;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor scriptEditor;
        private System.Windows.Forms.Label addedLabel;
    }
}
