namespace JalvaVo
{
    partial class ClientActionsQueryControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.titleEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.locationEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.categoryEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.byTitleCheck = new System.Windows.Forms.CheckBox();
            this.byCategoryCheck = new System.Windows.Forms.CheckBox();
            this.byLocationCheck = new System.Windows.Forms.CheckBox();
            this.categoryLabel = new Infragistics.Win.Misc.UltraLabel();
            this.locationLabel = new Infragistics.Win.Misc.UltraLabel();
            this.titleLable = new Infragistics.Win.Misc.UltraLabel();
            this.clientLabel = new Infragistics.Win.Misc.UltraLabel();
            this.byClientCheck = new System.Windows.Forms.CheckBox();
            this.clientButton = new Infragistics.Win.Misc.UltraButton();
            this.valueLabel = new Infragistics.Win.Misc.UltraLabel();
            this.includeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.typeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.completedCheck = new System.Windows.Forms.CheckBox();
            this.firstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.surnameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.byFirstNameCheck = new System.Windows.Forms.CheckBox();
            this.byCreatorCheck = new System.Windows.Forms.CheckBox();
            this.bySurnameCheck = new System.Windows.Forms.CheckBox();
            this.byCompletedCheck = new System.Windows.Forms.CheckBox();
            this.byContractNoCheck = new System.Windows.Forms.CheckBox();
            this.byAgentCheck = new System.Windows.Forms.CheckBox();
            this.firstNameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.surnameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.completedLabel = new Infragistics.Win.Misc.UltraLabel();
            this.actionDateLabel = new Infragistics.Win.Misc.UltraLabel();
            this.agentLabel = new Infragistics.Win.Misc.UltraLabel();
            this.creatorLabel = new Infragistics.Win.Misc.UltraLabel();
            this.contractNoLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ufnLabel = new Infragistics.Win.Misc.UltraLabel();
            this.byUfnCheck = new System.Windows.Forms.CheckBox();
            this.ufnEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.contractNoCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.creatorCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.agentCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.actionDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.byActionDateCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.byActionDateDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.refreshButton = new Infragistics.Win.Misc.UltraButton();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titleEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.surnameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ufnEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractNoCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.creatorCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byActionDateCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.byActionDateDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.ColumnCount = 3;
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainPanel.Controls.Add(this.titleEditor, 2, 9);
            this.mainPanel.Controls.Add(this.locationEditor, 2, 10);
            this.mainPanel.Controls.Add(this.categoryEditor, 2, 11);
            this.mainPanel.Controls.Add(this.byTitleCheck, 1, 9);
            this.mainPanel.Controls.Add(this.byCategoryCheck, 1, 11);
            this.mainPanel.Controls.Add(this.byLocationCheck, 1, 10);
            this.mainPanel.Controls.Add(this.categoryLabel, 0, 11);
            this.mainPanel.Controls.Add(this.locationLabel, 0, 10);
            this.mainPanel.Controls.Add(this.titleLable, 0, 9);
            this.mainPanel.Controls.Add(this.clientLabel, 0, 12);
            this.mainPanel.Controls.Add(this.byClientCheck, 1, 12);
            this.mainPanel.Controls.Add(this.clientButton, 2, 12);
            this.mainPanel.Controls.Add(this.valueLabel, 2, 0);
            this.mainPanel.Controls.Add(this.includeLabel, 1, 0);
            this.mainPanel.Controls.Add(this.typeLabel, 0, 0);
            this.mainPanel.Controls.Add(this.completedCheck, 2, 6);
            this.mainPanel.Controls.Add(this.firstNameEditor, 2, 8);
            this.mainPanel.Controls.Add(this.surnameEditor, 2, 7);
            this.mainPanel.Controls.Add(this.byFirstNameCheck, 1, 8);
            this.mainPanel.Controls.Add(this.byCreatorCheck, 1, 3);
            this.mainPanel.Controls.Add(this.bySurnameCheck, 1, 7);
            this.mainPanel.Controls.Add(this.byCompletedCheck, 1, 6);
            this.mainPanel.Controls.Add(this.byContractNoCheck, 1, 2);
            this.mainPanel.Controls.Add(this.byAgentCheck, 1, 4);
            this.mainPanel.Controls.Add(this.firstNameLabel, 0, 8);
            this.mainPanel.Controls.Add(this.surnameLabel, 0, 7);
            this.mainPanel.Controls.Add(this.completedLabel, 0, 6);
            this.mainPanel.Controls.Add(this.actionDateLabel, 0, 5);
            this.mainPanel.Controls.Add(this.agentLabel, 0, 4);
            this.mainPanel.Controls.Add(this.creatorLabel, 0, 3);
            this.mainPanel.Controls.Add(this.contractNoLabel, 0, 2);
            this.mainPanel.Controls.Add(this.ufnLabel, 0, 1);
            this.mainPanel.Controls.Add(this.byUfnCheck, 1, 1);
            this.mainPanel.Controls.Add(this.ufnEditor, 2, 1);
            this.mainPanel.Controls.Add(this.contractNoCombo, 2, 2);
            this.mainPanel.Controls.Add(this.creatorCombo, 2, 3);
            this.mainPanel.Controls.Add(this.agentCombo, 2, 4);
            this.mainPanel.Controls.Add(this.actionDate, 2, 5);
            this.mainPanel.Controls.Add(this.byActionDateCombo, 1, 5);
            this.mainPanel.Controls.Add(this.refreshButton, 0, 13);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RowCount = 14;
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143082F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143082F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143082F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143082F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143082F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143082F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143082F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143082F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.143082F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142368F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.14301F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142296F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142296F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142296F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mainPanel.Size = new System.Drawing.Size(519, 493);
            this.mainPanel.TabIndex = 1;
            // 
            // titleEditor
            // 
            this.titleEditor.AutoSize = false;
            this.titleEditor.DisplayStyle = ((Infragistics.Win.EmbeddableElementDisplayStyle)(6));
            this.titleEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleEditor.Location = new System.Drawing.Point(253, 318);
            this.titleEditor.Name = "titleEditor";
            this.titleEditor.NullText = "Enter part, or all, of aTitle";
            appearance1.ForeColor = System.Drawing.Color.Silver;
            this.titleEditor.NullTextAppearance = appearance1;
            this.titleEditor.Size = new System.Drawing.Size(263, 29);
            this.titleEditor.TabIndex = 29;
            this.titleEditor.ValueChanged += new System.EventHandler(this.titleEditor_ValueChanged);
            // 
            // locationEditor
            // 
            this.locationEditor.AutoSize = false;
            this.locationEditor.DisplayStyle = ((Infragistics.Win.EmbeddableElementDisplayStyle)(6));
            this.locationEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationEditor.Location = new System.Drawing.Point(253, 353);
            this.locationEditor.Name = "locationEditor";
            this.locationEditor.NullText = "Enter part, or all, of a Location";
            appearance2.ForeColor = System.Drawing.Color.Silver;
            this.locationEditor.NullTextAppearance = appearance2;
            this.locationEditor.Size = new System.Drawing.Size(263, 29);
            this.locationEditor.TabIndex = 32;
            this.locationEditor.ValueChanged += new System.EventHandler(this.locationEditor_ValueChanged);
            // 
            // categoryEditor
            // 
            this.categoryEditor.AutoSize = false;
            this.categoryEditor.DisplayStyle = ((Infragistics.Win.EmbeddableElementDisplayStyle)(6));
            this.categoryEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryEditor.Location = new System.Drawing.Point(253, 388);
            this.categoryEditor.Name = "categoryEditor";
            this.categoryEditor.NullText = "Enter part, or all, of a Category";
            appearance3.ForeColor = System.Drawing.Color.Silver;
            this.categoryEditor.NullTextAppearance = appearance3;
            this.categoryEditor.Size = new System.Drawing.Size(263, 29);
            this.categoryEditor.TabIndex = 35;
            this.categoryEditor.ValueChanged += new System.EventHandler(this.categoryEditor_ValueChanged);
            // 
            // byTitleCheck
            // 
            this.byTitleCheck.AutoSize = true;
            this.byTitleCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byTitleCheck.Location = new System.Drawing.Point(103, 318);
            this.byTitleCheck.Name = "byTitleCheck";
            this.byTitleCheck.Size = new System.Drawing.Size(144, 29);
            this.byTitleCheck.TabIndex = 28;
            this.byTitleCheck.UseVisualStyleBackColor = true;
            this.byTitleCheck.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // byCategoryCheck
            // 
            this.byCategoryCheck.AutoSize = true;
            this.byCategoryCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byCategoryCheck.Location = new System.Drawing.Point(103, 388);
            this.byCategoryCheck.Name = "byCategoryCheck";
            this.byCategoryCheck.Size = new System.Drawing.Size(144, 29);
            this.byCategoryCheck.TabIndex = 34;
            this.byCategoryCheck.UseVisualStyleBackColor = true;
            this.byCategoryCheck.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // byLocationCheck
            // 
            this.byLocationCheck.AutoSize = true;
            this.byLocationCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byLocationCheck.Location = new System.Drawing.Point(103, 353);
            this.byLocationCheck.Name = "byLocationCheck";
            this.byLocationCheck.Size = new System.Drawing.Size(144, 29);
            this.byLocationCheck.TabIndex = 31;
            this.byLocationCheck.UseVisualStyleBackColor = true;
            this.byLocationCheck.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // categoryLabel
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.categoryLabel.Appearance = appearance4;
            this.categoryLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryLabel.Location = new System.Drawing.Point(3, 388);
            this.categoryLabel.Name = "categoryLabel";
            this.categoryLabel.Size = new System.Drawing.Size(94, 29);
            this.categoryLabel.TabIndex = 33;
            this.categoryLabel.Text = "Category:";
            // 
            // locationLabel
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.locationLabel.Appearance = appearance5;
            this.locationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationLabel.Location = new System.Drawing.Point(3, 353);
            this.locationLabel.Name = "locationLabel";
            this.locationLabel.Size = new System.Drawing.Size(94, 29);
            this.locationLabel.TabIndex = 30;
            this.locationLabel.Text = "Location:";
            // 
            // titleLable
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.titleLable.Appearance = appearance6;
            this.titleLable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLable.Location = new System.Drawing.Point(3, 318);
            this.titleLable.Name = "titleLable";
            this.titleLable.Size = new System.Drawing.Size(94, 29);
            this.titleLable.TabIndex = 27;
            this.titleLable.Text = "Title:";
            // 
            // clientLabel
            // 
            appearance7.TextVAlignAsString = "Middle";
            this.clientLabel.Appearance = appearance7;
            this.clientLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientLabel.Location = new System.Drawing.Point(3, 423);
            this.clientLabel.Name = "clientLabel";
            this.clientLabel.Size = new System.Drawing.Size(94, 29);
            this.clientLabel.TabIndex = 36;
            this.clientLabel.Text = "Current Client:";
            // 
            // byClientCheck
            // 
            this.byClientCheck.AutoSize = true;
            this.byClientCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byClientCheck.Location = new System.Drawing.Point(103, 423);
            this.byClientCheck.Name = "byClientCheck";
            this.byClientCheck.Size = new System.Drawing.Size(144, 29);
            this.byClientCheck.TabIndex = 37;
            this.byClientCheck.UseVisualStyleBackColor = true;
            this.byClientCheck.CheckedChanged += new System.EventHandler(this.checkDoClient_CheckedChanged);
            // 
            // clientButton
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 128);
            this.clientButton.Appearance = appearance8;
            this.clientButton.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(20));
            this.clientButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientButton.Location = new System.Drawing.Point(253, 423);
            this.clientButton.Name = "clientButton";
            this.clientButton.Size = new System.Drawing.Size(263, 29);
            this.clientButton.TabIndex = 38;
            this.clientButton.Text = "From Current Client";
            this.clientButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.clientButton.Click += new System.EventHandler(this.clientButton_Click);
            // 
            // valueLabel
            // 
            appearance9.FontData.BoldAsString = "True";
            appearance9.TextVAlignAsString = "Middle";
            this.valueLabel.Appearance = appearance9;
            this.valueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valueLabel.Location = new System.Drawing.Point(253, 3);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Size = new System.Drawing.Size(263, 29);
            this.valueLabel.TabIndex = 2;
            this.valueLabel.Text = "Query Value";
            // 
            // includeLabel
            // 
            appearance10.FontData.BoldAsString = "True";
            appearance10.TextVAlignAsString = "Middle";
            this.includeLabel.Appearance = appearance10;
            this.includeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.includeLabel.Location = new System.Drawing.Point(103, 3);
            this.includeLabel.Name = "includeLabel";
            this.includeLabel.Size = new System.Drawing.Size(144, 29);
            this.includeLabel.TabIndex = 1;
            this.includeLabel.Text = "Include";
            // 
            // typeLabel
            // 
            appearance11.FontData.BoldAsString = "True";
            appearance11.TextVAlignAsString = "Middle";
            this.typeLabel.Appearance = appearance11;
            this.typeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typeLabel.Location = new System.Drawing.Point(3, 3);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(94, 29);
            this.typeLabel.TabIndex = 0;
            this.typeLabel.Text = "Type";
            // 
            // completedCheck
            // 
            this.completedCheck.AutoSize = true;
            this.completedCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.completedCheck.Location = new System.Drawing.Point(253, 213);
            this.completedCheck.Name = "completedCheck";
            this.completedCheck.Size = new System.Drawing.Size(263, 29);
            this.completedCheck.TabIndex = 20;
            this.completedCheck.UseVisualStyleBackColor = true;
            this.completedCheck.CheckedChanged += new System.EventHandler(this.completedCheck_CheckedChanged);
            // 
            // firstNameEditor
            // 
            this.firstNameEditor.AutoSize = false;
            this.firstNameEditor.DisplayStyle = ((Infragistics.Win.EmbeddableElementDisplayStyle)(6));
            this.firstNameEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.firstNameEditor.Location = new System.Drawing.Point(253, 283);
            this.firstNameEditor.Name = "firstNameEditor";
            this.firstNameEditor.NullText = "Enter part, or all, of a First Name";
            appearance12.ForeColor = System.Drawing.Color.Silver;
            this.firstNameEditor.NullTextAppearance = appearance12;
            this.firstNameEditor.Size = new System.Drawing.Size(263, 29);
            this.firstNameEditor.TabIndex = 26;
            this.firstNameEditor.ValueChanged += new System.EventHandler(this.firstNameEditor_ValueChanged);
            // 
            // surnameEditor
            // 
            this.surnameEditor.AutoSize = false;
            this.surnameEditor.DisplayStyle = ((Infragistics.Win.EmbeddableElementDisplayStyle)(6));
            this.surnameEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.surnameEditor.Location = new System.Drawing.Point(253, 248);
            this.surnameEditor.Name = "surnameEditor";
            this.surnameEditor.NullText = "Enter part, or all, of a Surname";
            appearance13.ForeColor = System.Drawing.Color.Silver;
            this.surnameEditor.NullTextAppearance = appearance13;
            this.surnameEditor.Size = new System.Drawing.Size(263, 29);
            this.surnameEditor.TabIndex = 23;
            this.surnameEditor.ValueChanged += new System.EventHandler(this.surnameEditor_ValueChanged);
            // 
            // byFirstNameCheck
            // 
            this.byFirstNameCheck.AutoSize = true;
            this.byFirstNameCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byFirstNameCheck.Location = new System.Drawing.Point(103, 283);
            this.byFirstNameCheck.Name = "byFirstNameCheck";
            this.byFirstNameCheck.Size = new System.Drawing.Size(144, 29);
            this.byFirstNameCheck.TabIndex = 25;
            this.byFirstNameCheck.UseVisualStyleBackColor = true;
            this.byFirstNameCheck.CheckedChanged += new System.EventHandler(this.checkDoClient_CheckedChanged);
            // 
            // byCreatorCheck
            // 
            this.byCreatorCheck.AutoSize = true;
            this.byCreatorCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byCreatorCheck.Location = new System.Drawing.Point(103, 108);
            this.byCreatorCheck.Name = "byCreatorCheck";
            this.byCreatorCheck.Size = new System.Drawing.Size(144, 29);
            this.byCreatorCheck.TabIndex = 10;
            this.byCreatorCheck.UseVisualStyleBackColor = true;
            this.byCreatorCheck.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // bySurnameCheck
            // 
            this.bySurnameCheck.AutoSize = true;
            this.bySurnameCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bySurnameCheck.Location = new System.Drawing.Point(103, 248);
            this.bySurnameCheck.Name = "bySurnameCheck";
            this.bySurnameCheck.Size = new System.Drawing.Size(144, 29);
            this.bySurnameCheck.TabIndex = 22;
            this.bySurnameCheck.UseVisualStyleBackColor = true;
            this.bySurnameCheck.CheckedChanged += new System.EventHandler(this.checkDoClient_CheckedChanged);
            // 
            // byCompletedCheck
            // 
            this.byCompletedCheck.AutoSize = true;
            this.byCompletedCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byCompletedCheck.Location = new System.Drawing.Point(103, 213);
            this.byCompletedCheck.Name = "byCompletedCheck";
            this.byCompletedCheck.Size = new System.Drawing.Size(144, 29);
            this.byCompletedCheck.TabIndex = 19;
            this.byCompletedCheck.UseVisualStyleBackColor = true;
            this.byCompletedCheck.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // byContractNoCheck
            // 
            this.byContractNoCheck.AutoSize = true;
            this.byContractNoCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byContractNoCheck.Location = new System.Drawing.Point(103, 73);
            this.byContractNoCheck.Name = "byContractNoCheck";
            this.byContractNoCheck.Size = new System.Drawing.Size(144, 29);
            this.byContractNoCheck.TabIndex = 7;
            this.byContractNoCheck.UseVisualStyleBackColor = true;
            this.byContractNoCheck.CheckedChanged += new System.EventHandler(this.checkDoClient_CheckedChanged);
            // 
            // byAgentCheck
            // 
            this.byAgentCheck.AutoSize = true;
            this.byAgentCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byAgentCheck.Location = new System.Drawing.Point(103, 143);
            this.byAgentCheck.Name = "byAgentCheck";
            this.byAgentCheck.Size = new System.Drawing.Size(144, 29);
            this.byAgentCheck.TabIndex = 13;
            this.byAgentCheck.UseVisualStyleBackColor = true;
            this.byAgentCheck.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // firstNameLabel
            // 
            appearance14.TextVAlignAsString = "Middle";
            this.firstNameLabel.Appearance = appearance14;
            this.firstNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.firstNameLabel.Location = new System.Drawing.Point(3, 283);
            this.firstNameLabel.Name = "firstNameLabel";
            this.firstNameLabel.Size = new System.Drawing.Size(94, 29);
            this.firstNameLabel.TabIndex = 24;
            this.firstNameLabel.Text = "FirstName:";
            // 
            // surnameLabel
            // 
            appearance15.TextVAlignAsString = "Middle";
            this.surnameLabel.Appearance = appearance15;
            this.surnameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.surnameLabel.Location = new System.Drawing.Point(3, 248);
            this.surnameLabel.Name = "surnameLabel";
            this.surnameLabel.Size = new System.Drawing.Size(94, 29);
            this.surnameLabel.TabIndex = 21;
            this.surnameLabel.Text = "Surname:";
            // 
            // completedLabel
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.completedLabel.Appearance = appearance16;
            this.completedLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.completedLabel.Location = new System.Drawing.Point(3, 213);
            this.completedLabel.Name = "completedLabel";
            this.completedLabel.Size = new System.Drawing.Size(94, 29);
            this.completedLabel.TabIndex = 18;
            this.completedLabel.Text = "Completed:";
            // 
            // actionDateLabel
            // 
            appearance17.TextVAlignAsString = "Middle";
            this.actionDateLabel.Appearance = appearance17;
            this.actionDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actionDateLabel.Location = new System.Drawing.Point(3, 178);
            this.actionDateLabel.Name = "actionDateLabel";
            this.actionDateLabel.Size = new System.Drawing.Size(94, 29);
            this.actionDateLabel.TabIndex = 15;
            this.actionDateLabel.Text = "Action Date:";
            // 
            // agentLabel
            // 
            appearance18.TextVAlignAsString = "Middle";
            this.agentLabel.Appearance = appearance18;
            this.agentLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.agentLabel.Location = new System.Drawing.Point(3, 143);
            this.agentLabel.Name = "agentLabel";
            this.agentLabel.Size = new System.Drawing.Size(94, 29);
            this.agentLabel.TabIndex = 12;
            this.agentLabel.Text = "Agent:";
            // 
            // creatorLabel
            // 
            appearance19.TextVAlignAsString = "Middle";
            this.creatorLabel.Appearance = appearance19;
            this.creatorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.creatorLabel.Location = new System.Drawing.Point(3, 108);
            this.creatorLabel.Name = "creatorLabel";
            this.creatorLabel.Size = new System.Drawing.Size(94, 29);
            this.creatorLabel.TabIndex = 9;
            this.creatorLabel.Text = "Creator:";
            // 
            // contractNoLabel
            // 
            appearance20.TextVAlignAsString = "Middle";
            this.contractNoLabel.Appearance = appearance20;
            this.contractNoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractNoLabel.Location = new System.Drawing.Point(3, 73);
            this.contractNoLabel.Name = "contractNoLabel";
            this.contractNoLabel.Size = new System.Drawing.Size(94, 29);
            this.contractNoLabel.TabIndex = 6;
            this.contractNoLabel.Text = "Contract No.:";
            // 
            // ufnLabel
            // 
            appearance21.TextVAlignAsString = "Middle";
            this.ufnLabel.Appearance = appearance21;
            this.ufnLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ufnLabel.Location = new System.Drawing.Point(3, 38);
            this.ufnLabel.Name = "ufnLabel";
            this.ufnLabel.Size = new System.Drawing.Size(94, 29);
            this.ufnLabel.TabIndex = 3;
            this.ufnLabel.Text = "UFN:";
            // 
            // byUfnCheck
            // 
            this.byUfnCheck.AutoSize = true;
            this.byUfnCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byUfnCheck.Location = new System.Drawing.Point(103, 38);
            this.byUfnCheck.Name = "byUfnCheck";
            this.byUfnCheck.Size = new System.Drawing.Size(144, 29);
            this.byUfnCheck.TabIndex = 4;
            this.byUfnCheck.UseVisualStyleBackColor = true;
            this.byUfnCheck.CheckedChanged += new System.EventHandler(this.checkDoClient_CheckedChanged);
            // 
            // ufnEditor
            // 
            this.ufnEditor.AutoSize = false;
            this.ufnEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ufnEditor.Location = new System.Drawing.Point(253, 38);
            this.ufnEditor.Name = "ufnEditor";
            this.ufnEditor.NullText = "Enter part, or all, of the UFN";
            appearance22.ForeColor = System.Drawing.Color.Silver;
            this.ufnEditor.NullTextAppearance = appearance22;
            this.ufnEditor.Size = new System.Drawing.Size(263, 29);
            this.ufnEditor.TabIndex = 5;
            this.ufnEditor.ValueChanged += new System.EventHandler(this.ufnEditor_ValueChanged);
            // 
            // contractNoCombo
            // 
            this.contractNoCombo.AutoSize = false;
            this.contractNoCombo.CheckedListSettings.CheckStateMember = "";
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.contractNoCombo.DisplayLayout.Appearance = appearance23;
            this.contractNoCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.contractNoCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.contractNoCombo.DisplayLayout.GroupByBox.Appearance = appearance24;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.contractNoCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
            this.contractNoCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance26.BackColor2 = System.Drawing.SystemColors.Control;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.contractNoCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
            this.contractNoCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.contractNoCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.contractNoCombo.DisplayLayout.Override.ActiveCellAppearance = appearance27;
            appearance28.BackColor = System.Drawing.SystemColors.Highlight;
            appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.contractNoCombo.DisplayLayout.Override.ActiveRowAppearance = appearance28;
            this.contractNoCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.contractNoCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            this.contractNoCombo.DisplayLayout.Override.CardAreaAppearance = appearance29;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.contractNoCombo.DisplayLayout.Override.CellAppearance = appearance30;
            this.contractNoCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.contractNoCombo.DisplayLayout.Override.CellPadding = 0;
            appearance31.BackColor = System.Drawing.SystemColors.Control;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.contractNoCombo.DisplayLayout.Override.GroupByRowAppearance = appearance31;
            appearance32.TextHAlignAsString = "Left";
            this.contractNoCombo.DisplayLayout.Override.HeaderAppearance = appearance32;
            this.contractNoCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.contractNoCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            this.contractNoCombo.DisplayLayout.Override.RowAppearance = appearance33;
            this.contractNoCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLight;
            this.contractNoCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance34;
            this.contractNoCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.contractNoCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.contractNoCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.contractNoCombo.DisplayStyle = ((Infragistics.Win.EmbeddableElementDisplayStyle)(6));
            this.contractNoCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractNoCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.contractNoCombo.Location = new System.Drawing.Point(253, 73);
            this.contractNoCombo.Name = "contractNoCombo";
            this.contractNoCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.contractNoCombo.Size = new System.Drawing.Size(263, 29);
            this.contractNoCombo.TabIndex = 8;
            this.contractNoCombo.ValueChanged += new System.EventHandler(this.contractNoCombo_ValueChanged);
            // 
            // creatorCombo
            // 
            this.creatorCombo.AutoSize = false;
            this.creatorCombo.CheckedListSettings.CheckStateMember = "";
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.creatorCombo.DisplayLayout.Appearance = appearance35;
            this.creatorCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.creatorCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.creatorCombo.DisplayLayout.GroupByBox.Appearance = appearance36;
            appearance37.ForeColor = System.Drawing.SystemColors.GrayText;
            this.creatorCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance37;
            this.creatorCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance38.BackColor2 = System.Drawing.SystemColors.Control;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.creatorCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance38;
            this.creatorCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.creatorCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.creatorCombo.DisplayLayout.Override.ActiveCellAppearance = appearance39;
            appearance40.BackColor = System.Drawing.SystemColors.Highlight;
            appearance40.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.creatorCombo.DisplayLayout.Override.ActiveRowAppearance = appearance40;
            this.creatorCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.creatorCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            this.creatorCombo.DisplayLayout.Override.CardAreaAppearance = appearance41;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            appearance42.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.creatorCombo.DisplayLayout.Override.CellAppearance = appearance42;
            this.creatorCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.creatorCombo.DisplayLayout.Override.CellPadding = 0;
            appearance43.BackColor = System.Drawing.SystemColors.Control;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.creatorCombo.DisplayLayout.Override.GroupByRowAppearance = appearance43;
            appearance44.TextHAlignAsString = "Left";
            this.creatorCombo.DisplayLayout.Override.HeaderAppearance = appearance44;
            this.creatorCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.creatorCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            this.creatorCombo.DisplayLayout.Override.RowAppearance = appearance45;
            this.creatorCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLight;
            this.creatorCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance46;
            this.creatorCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.creatorCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.creatorCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.creatorCombo.DisplayStyle = ((Infragistics.Win.EmbeddableElementDisplayStyle)(6));
            this.creatorCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.creatorCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.creatorCombo.Location = new System.Drawing.Point(253, 108);
            this.creatorCombo.Name = "creatorCombo";
            this.creatorCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.creatorCombo.Size = new System.Drawing.Size(263, 29);
            this.creatorCombo.TabIndex = 11;
            this.creatorCombo.ValueChanged += new System.EventHandler(this.creatorCombo_ValueChanged);
            // 
            // agentCombo
            // 
            this.agentCombo.AutoSize = false;
            this.agentCombo.CheckedListSettings.CheckStateMember = "";
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.agentCombo.DisplayLayout.Appearance = appearance47;
            this.agentCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.agentCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance48.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.agentCombo.DisplayLayout.GroupByBox.Appearance = appearance48;
            appearance49.ForeColor = System.Drawing.SystemColors.GrayText;
            this.agentCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance49;
            this.agentCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance50.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance50.BackColor2 = System.Drawing.SystemColors.Control;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance50.ForeColor = System.Drawing.SystemColors.GrayText;
            this.agentCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance50;
            this.agentCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.agentCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.ForeColor = System.Drawing.SystemColors.ControlText;
            this.agentCombo.DisplayLayout.Override.ActiveCellAppearance = appearance51;
            appearance52.BackColor = System.Drawing.SystemColors.Highlight;
            appearance52.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.agentCombo.DisplayLayout.Override.ActiveRowAppearance = appearance52;
            this.agentCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.agentCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            this.agentCombo.DisplayLayout.Override.CardAreaAppearance = appearance53;
            appearance54.BorderColor = System.Drawing.Color.Silver;
            appearance54.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.agentCombo.DisplayLayout.Override.CellAppearance = appearance54;
            this.agentCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.agentCombo.DisplayLayout.Override.CellPadding = 0;
            appearance55.BackColor = System.Drawing.SystemColors.Control;
            appearance55.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance55.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance55.BorderColor = System.Drawing.SystemColors.Window;
            this.agentCombo.DisplayLayout.Override.GroupByRowAppearance = appearance55;
            appearance56.TextHAlignAsString = "Left";
            this.agentCombo.DisplayLayout.Override.HeaderAppearance = appearance56;
            this.agentCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.agentCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            appearance57.BorderColor = System.Drawing.Color.Silver;
            this.agentCombo.DisplayLayout.Override.RowAppearance = appearance57;
            this.agentCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance58.BackColor = System.Drawing.SystemColors.ControlLight;
            this.agentCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance58;
            this.agentCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.agentCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.agentCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.agentCombo.DisplayStyle = ((Infragistics.Win.EmbeddableElementDisplayStyle)(6));
            this.agentCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.agentCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.agentCombo.Location = new System.Drawing.Point(253, 143);
            this.agentCombo.Name = "agentCombo";
            this.agentCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.agentCombo.Size = new System.Drawing.Size(263, 29);
            this.agentCombo.TabIndex = 14;
            this.agentCombo.ValueChanged += new System.EventHandler(this.agentCombo_ValueChanged);
            // 
            // actionDate
            // 
            this.actionDate.AutoSize = false;
            this.actionDate.DisplayStyle = ((Infragistics.Win.EmbeddableElementDisplayStyle)(6));
            this.actionDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actionDate.Location = new System.Drawing.Point(253, 178);
            this.actionDate.Name = "actionDate";
            this.actionDate.Size = new System.Drawing.Size(263, 29);
            this.actionDate.TabIndex = 17;
            this.actionDate.ValueChanged += new System.EventHandler(this.actionDate_ValueChanged);
            // 
            // byActionDateCombo
            // 
            this.byActionDateCombo.AutoSize = false;
            this.byActionDateCombo.CheckedListSettings.CheckStateMember = "";
            this.byActionDateCombo.DataMember = "Band 0";
            this.byActionDateCombo.DataSource = this.byActionDateDataSource;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            appearance59.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.byActionDateCombo.DisplayLayout.Appearance = appearance59;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.byActionDateCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.byActionDateCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.byActionDateCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance60.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance60.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance60.BorderColor = System.Drawing.SystemColors.Window;
            this.byActionDateCombo.DisplayLayout.GroupByBox.Appearance = appearance60;
            appearance61.ForeColor = System.Drawing.SystemColors.GrayText;
            this.byActionDateCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance61;
            this.byActionDateCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance62.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance62.BackColor2 = System.Drawing.SystemColors.Control;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance62.ForeColor = System.Drawing.SystemColors.GrayText;
            this.byActionDateCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance62;
            this.byActionDateCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.byActionDateCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            appearance63.ForeColor = System.Drawing.SystemColors.ControlText;
            this.byActionDateCombo.DisplayLayout.Override.ActiveCellAppearance = appearance63;
            appearance64.BackColor = System.Drawing.SystemColors.Highlight;
            appearance64.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.byActionDateCombo.DisplayLayout.Override.ActiveRowAppearance = appearance64;
            this.byActionDateCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.byActionDateCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance65.BackColor = System.Drawing.SystemColors.Window;
            this.byActionDateCombo.DisplayLayout.Override.CardAreaAppearance = appearance65;
            appearance66.BorderColor = System.Drawing.Color.Silver;
            appearance66.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.byActionDateCombo.DisplayLayout.Override.CellAppearance = appearance66;
            this.byActionDateCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.byActionDateCombo.DisplayLayout.Override.CellPadding = 0;
            appearance67.BackColor = System.Drawing.SystemColors.Control;
            appearance67.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance67.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance67.BorderColor = System.Drawing.SystemColors.Window;
            this.byActionDateCombo.DisplayLayout.Override.GroupByRowAppearance = appearance67;
            appearance68.TextHAlignAsString = "Left";
            this.byActionDateCombo.DisplayLayout.Override.HeaderAppearance = appearance68;
            this.byActionDateCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.byActionDateCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            appearance69.BorderColor = System.Drawing.Color.Silver;
            this.byActionDateCombo.DisplayLayout.Override.RowAppearance = appearance69;
            this.byActionDateCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance70.BackColor = System.Drawing.SystemColors.ControlLight;
            this.byActionDateCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance70;
            this.byActionDateCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.byActionDateCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.byActionDateCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.byActionDateCombo.DisplayMember = "Description";
            this.byActionDateCombo.DisplayStyle = ((Infragistics.Win.EmbeddableElementDisplayStyle)(6));
            this.byActionDateCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.byActionDateCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.byActionDateCombo.Location = new System.Drawing.Point(103, 178);
            this.byActionDateCombo.Name = "byActionDateCombo";
            this.byActionDateCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.byActionDateCombo.Size = new System.Drawing.Size(144, 29);
            this.byActionDateCombo.TabIndex = 16;
            this.byActionDateCombo.ValueMember = "Value";
            this.byActionDateCombo.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.combo_RowSelected);
            // 
            // byActionDateDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            this.byActionDateDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            this.byActionDateDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        0,
                        "Description",
                        "None"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        1,
                        "Description",
                        "Less than or equal to"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        2,
                        "Description",
                        "Equal to"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        3,
                        "Description",
                        "Greater than or equal to"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        4,
                        "Description",
                        "Today "}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        5,
                        "Description",
                        "Today or Before"})});
            // 
            // refreshButton
            // 
            appearance71.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            appearance71.BackColor2 = System.Drawing.Color.FromArgb(128, 128, 255);
            this.refreshButton.Appearance = appearance71;
            this.refreshButton.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(20));
            this.mainPanel.SetColumnSpan(this.refreshButton, 3);
            this.refreshButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.refreshButton.Location = new System.Drawing.Point(3, 458);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(513, 32);
            this.refreshButton.TabIndex = 39;
            this.refreshButton.Text = "Refresh";
            this.refreshButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // ClientActionsQueryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.mainPanel);
            this.Name = "ClientActionsQueryControl";
            this.Size = new System.Drawing.Size(519, 493);
            this.Load += new System.EventHandler(this.ClientActionsQueryControl_Load);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titleEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.surnameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ufnEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractNoCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.creatorCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byActionDateCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.byActionDateDataSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel mainPanel;
        private Infragistics.Win.Misc.UltraLabel valueLabel;
        private Infragistics.Win.Misc.UltraLabel includeLabel;
        private Infragistics.Win.Misc.UltraLabel typeLabel;
        private System.Windows.Forms.CheckBox completedCheck;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor firstNameEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor surnameEditor;
        private System.Windows.Forms.CheckBox byFirstNameCheck;
        private System.Windows.Forms.CheckBox byCreatorCheck;
        private System.Windows.Forms.CheckBox bySurnameCheck;
        private System.Windows.Forms.CheckBox byCompletedCheck;
        private System.Windows.Forms.CheckBox byContractNoCheck;
        private System.Windows.Forms.CheckBox byAgentCheck;
        private Infragistics.Win.Misc.UltraLabel firstNameLabel;
        private Infragistics.Win.Misc.UltraLabel surnameLabel;
        private Infragistics.Win.Misc.UltraLabel completedLabel;
        private Infragistics.Win.Misc.UltraLabel actionDateLabel;
        private Infragistics.Win.Misc.UltraLabel agentLabel;
        private Infragistics.Win.Misc.UltraLabel creatorLabel;
        private Infragistics.Win.Misc.UltraLabel contractNoLabel;
        private Infragistics.Win.Misc.UltraLabel ufnLabel;
        private System.Windows.Forms.CheckBox byUfnCheck;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ufnEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo contractNoCombo;
        private Infragistics.Win.UltraWinGrid.UltraCombo creatorCombo;
        private Infragistics.Win.UltraWinGrid.UltraCombo agentCombo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor actionDate;
        private Infragistics.Win.UltraWinGrid.UltraCombo byActionDateCombo;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource byActionDateDataSource;
        private Infragistics.Win.Misc.UltraButton refreshButton;
        private Infragistics.Win.Misc.UltraButton clientButton;
        private System.Windows.Forms.CheckBox byClientCheck;
        private Infragistics.Win.Misc.UltraLabel clientLabel;
        private System.Windows.Forms.CheckBox byTitleCheck;
        private System.Windows.Forms.CheckBox byCategoryCheck;
        private System.Windows.Forms.CheckBox byLocationCheck;
        private Infragistics.Win.Misc.UltraLabel categoryLabel;
        private Infragistics.Win.Misc.UltraLabel locationLabel;
        private Infragistics.Win.Misc.UltraLabel titleLable;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor titleEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor locationEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor categoryEditor;
    }
}
