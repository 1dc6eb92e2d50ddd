namespace BrivaDex
{
    partial class BLAidCaseCompletionControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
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
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BLAidCaseCompletionControl));
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Period");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimClass");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            this.policeStationControl1 = new PoliceStationControl();
            this.policeStationControl2010 = new PoliceStationControl();
            this.policeStationControl2010_2 = new PoliceStationControl();
            this.policeStationControl2014_3 = new PoliceStationControl();
            this.policeStationControl2015_7 = new PoliceStationControl();
            this.pcdbDataSet = new PCDBDataSet();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.valuesPanel = new System.Windows.Forms.Panel();
            this.notesButton = new Infragistics.Win.Misc.UltraButton();
            this.dateConcludedLabel = new System.Windows.Forms.Label();
            this.natLondonCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vatLabel = new System.Windows.Forms.Label();
            this.caseNumberEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.paEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.claimLabel = new System.Windows.Forms.Label();
            this.maatEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.outcomeLabel = new System.Windows.Forms.Label();
            this.dsccEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.matterLabel = new System.Windows.Forms.Label();
            this.caseNumberLabel = new System.Windows.Forms.Label();
            this.paLabel = new System.Windows.Forms.Label();
            this.noSuspectsLabel = new System.Windows.Forms.Label();
            this.maatLabel = new System.Windows.Forms.Label();
            this.noAttendancesLabel = new System.Windows.Forms.Label();
            this.dsccLabel = new System.Windows.Forms.Label();
            this.policeCourtIDLabel = new System.Windows.Forms.Label();
            this.matterCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.matterDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.outcomeCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.outcomeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.vatInfoLabel = new System.Windows.Forms.Label();
            this.claimCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.claimDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dutySolicitorCheckBox = new System.Windows.Forms.CheckBox();
            this.policeCourtIDEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.concludedCheckBox = new System.Windows.Forms.CheckBox();
            this.standardFeeCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.standardFeeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.crm7ClaimCheckBox = new System.Windows.Forms.CheckBox();
            this.submissionDateLabel = new System.Windows.Forms.Label();
            this.awaitingPaymentCheckBox = new System.Windows.Forms.CheckBox();
            this.standardFeeValueLabel = new System.Windows.Forms.Label();
            this.youthCourtCheckBox = new System.Windows.Forms.CheckBox();
            this.standardFeeLabel = new System.Windows.Forms.Label();
            this.preOrderWorkCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dateConcludedEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.waitingLabel = new System.Windows.Forms.Label();
            this.repOrderEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.travelLabel = new System.Windows.Forms.Label();
            this.preOrderWorkEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.disbursementsLabel = new System.Windows.Forms.Label();
            this.submittedEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.profitLabel = new System.Windows.Forms.Label();
            this.profitEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.noAttendancesEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.disbursementsEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.noSuspectsEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.disbVatEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.waitingEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.travelEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.standardFeeEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.lockButton = new Infragistics.Win.Misc.UltraButton();
            this.clientDetailsControl = new BLAidClientDetails.ClientDetailsControl();
            this.mainImageList = new System.Windows.Forms.ImageList(this.components);
            this.allOutcomeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.allClaimDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.allStandardFeeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.blaidAccessDataSet = new BLAidAccessDataSet();
            this.blaidSQLDataSet = new BLAidSQLDataSet();
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BLAidCaseCompletionControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.pcdbDataSet)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.valuesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.natLondonCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caseNumberEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maatEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsccEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.matterCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.matterDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outcomeCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outcomeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.claimCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.claimDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.policeCourtIDEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.standardFeeCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.standardFeeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateConcludedEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOrderEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.preOrderWorkEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.submittedEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profitEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noAttendancesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.disbursementsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noSuspectsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.disbVatEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitingEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.travelEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.standardFeeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allOutcomeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allClaimDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allStandardFeeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidAccessDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidSQLDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // policeStationControl1
            // 
            this.policeStationControl1.Location = new System.Drawing.Point(67, 69);
            this.policeStationControl1.Name = "policeStationControl1";
            this.policeStationControl1.Period = PoliceContractPeriod.Pre2010;
            this.policeStationControl1.Size = new System.Drawing.Size(455, 385);
            this.policeStationControl1.TabIndex = 52;
            this.policeStationControl1.Visible = false;
            // 
            // policeStationControl2010
            // 
            this.policeStationControl2010.Location = new System.Drawing.Point(170, 523);
            this.policeStationControl2010.Name = "policeStationControl2010";
            this.policeStationControl2010.Period = PoliceContractPeriod.Early2010;
            this.policeStationControl2010.Size = new System.Drawing.Size(455, 322);
            this.policeStationControl2010.TabIndex = 50;
            this.policeStationControl2010.Visible = false;
            // 
            // policeStationControl2010_2
            // 
            this.policeStationControl2010_2.Location = new System.Drawing.Point(271, 570);
            this.policeStationControl2010_2.Name = "policeStationControl2010_2";
            this.policeStationControl2010_2.Period = PoliceContractPeriod.Late2010;
            this.policeStationControl2010_2.Size = new System.Drawing.Size(455, 385);
            this.policeStationControl2010_2.TabIndex = 49;
            this.policeStationControl2010_2.Visible = false;
            // 
            // policeStationControl2014_3
            // 
            this.policeStationControl2014_3.Location = new System.Drawing.Point(50, 50);
            this.policeStationControl2014_3.Name = "policeStationControl2014_3";
            this.policeStationControl2014_3.Period = PoliceContractPeriod.March2014;
            this.policeStationControl2014_3.Size = new System.Drawing.Size(455, 385);
            this.policeStationControl2014_3.TabIndex = 51;
            this.policeStationControl2014_3.Visible = false;
            // 
            // policeStationControl2015_7
            // 
            this.policeStationControl2015_7.Location = new System.Drawing.Point(111, 493);
            this.policeStationControl2015_7.Name = "policeStationControl2015_7";
            this.policeStationControl2015_7.Period = PoliceContractPeriod.July2015;
            this.policeStationControl2015_7.Size = new System.Drawing.Size(455, 385);
            this.policeStationControl2015_7.TabIndex = 50;
            this.policeStationControl2015_7.Visible = false;
            // 
            // pcdbDataSet
            // 
            this.pcdbDataSet.DataSetName = "PCDBDataSet";
            this.pcdbDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.valuesPanel);
            this.mainPanel.Controls.Add(this.lockButton);
            this.mainPanel.Controls.Add(this.policeStationControl2010_2);
            this.mainPanel.Controls.Add(this.policeStationControl2010);
            this.mainPanel.Controls.Add(this.policeStationControl2015_7);
            this.mainPanel.Controls.Add(this.clientDetailsControl);
            this.mainPanel.Controls.Add(this.policeStationControl1);
            this.mainPanel.Controls.Add(this.policeStationControl2014_3);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 127);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(588, 513);
            this.mainPanel.TabIndex = 0;
            // 
            // valuesPanel
            // 
            this.valuesPanel.AutoScroll = true;
            this.valuesPanel.Controls.Add(this.notesButton);
            this.valuesPanel.Controls.Add(this.dateConcludedLabel);
            this.valuesPanel.Controls.Add(this.natLondonCheck);
            this.valuesPanel.Controls.Add(this.vatLabel);
            this.valuesPanel.Controls.Add(this.caseNumberEditor);
            this.valuesPanel.Controls.Add(this.paEditor);
            this.valuesPanel.Controls.Add(this.claimLabel);
            this.valuesPanel.Controls.Add(this.maatEditor);
            this.valuesPanel.Controls.Add(this.outcomeLabel);
            this.valuesPanel.Controls.Add(this.dsccEditor);
            this.valuesPanel.Controls.Add(this.matterLabel);
            this.valuesPanel.Controls.Add(this.caseNumberLabel);
            this.valuesPanel.Controls.Add(this.paLabel);
            this.valuesPanel.Controls.Add(this.noSuspectsLabel);
            this.valuesPanel.Controls.Add(this.maatLabel);
            this.valuesPanel.Controls.Add(this.noAttendancesLabel);
            this.valuesPanel.Controls.Add(this.dsccLabel);
            this.valuesPanel.Controls.Add(this.policeCourtIDLabel);
            this.valuesPanel.Controls.Add(this.matterCombo);
            this.valuesPanel.Controls.Add(this.outcomeCombo);
            this.valuesPanel.Controls.Add(this.vatInfoLabel);
            this.valuesPanel.Controls.Add(this.claimCombo);
            this.valuesPanel.Controls.Add(this.dutySolicitorCheckBox);
            this.valuesPanel.Controls.Add(this.policeCourtIDEditor);
            this.valuesPanel.Controls.Add(this.concludedCheckBox);
            this.valuesPanel.Controls.Add(this.standardFeeCombo);
            this.valuesPanel.Controls.Add(this.crm7ClaimCheckBox);
            this.valuesPanel.Controls.Add(this.submissionDateLabel);
            this.valuesPanel.Controls.Add(this.awaitingPaymentCheckBox);
            this.valuesPanel.Controls.Add(this.standardFeeValueLabel);
            this.valuesPanel.Controls.Add(this.youthCourtCheckBox);
            this.valuesPanel.Controls.Add(this.standardFeeLabel);
            this.valuesPanel.Controls.Add(this.preOrderWorkCheckBox);
            this.valuesPanel.Controls.Add(this.label1);
            this.valuesPanel.Controls.Add(this.dateConcludedEditor);
            this.valuesPanel.Controls.Add(this.waitingLabel);
            this.valuesPanel.Controls.Add(this.repOrderEditor);
            this.valuesPanel.Controls.Add(this.travelLabel);
            this.valuesPanel.Controls.Add(this.preOrderWorkEditor);
            this.valuesPanel.Controls.Add(this.disbursementsLabel);
            this.valuesPanel.Controls.Add(this.submittedEditor);
            this.valuesPanel.Controls.Add(this.profitLabel);
            this.valuesPanel.Controls.Add(this.profitEditor);
            this.valuesPanel.Controls.Add(this.noAttendancesEditor);
            this.valuesPanel.Controls.Add(this.disbursementsEditor);
            this.valuesPanel.Controls.Add(this.noSuspectsEditor);
            this.valuesPanel.Controls.Add(this.disbVatEditor);
            this.valuesPanel.Controls.Add(this.waitingEditor);
            this.valuesPanel.Controls.Add(this.travelEditor);
            this.valuesPanel.Controls.Add(this.standardFeeEditor);
            this.valuesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valuesPanel.Location = new System.Drawing.Point(0, 25);
            this.valuesPanel.Name = "valuesPanel";
            this.valuesPanel.Size = new System.Drawing.Size(588, 439);
            this.valuesPanel.TabIndex = 2;
            // 
            // notesButton
            // 
            this.notesButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.notesButton.Location = new System.Drawing.Point(22, 420);
            this.notesButton.Name = "notesButton";
            this.notesButton.Size = new System.Drawing.Size(533, 23);
            this.notesButton.TabIndex = 0;
            this.notesButton.Text = "Notes";
            this.notesButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.notesButton.Click += new System.EventHandler(this.notesButton_Click);
            // 
            // dateConcludedLabel
            // 
            this.dateConcludedLabel.AutoSize = true;
            this.dateConcludedLabel.ForeColor = System.Drawing.Color.Red;
            this.dateConcludedLabel.Location = new System.Drawing.Point(22, 15);
            this.dateConcludedLabel.Name = "dateConcludedLabel";
            this.dateConcludedLabel.Size = new System.Drawing.Size(87, 13);
            this.dateConcludedLabel.TabIndex = 1;
            this.dateConcludedLabel.Text = "Date Concluded:";
            // 
            // natLondonCheck
            // 
            appearance1.ForeColor = System.Drawing.Color.MediumPurple;
            this.natLondonCheck.Appearance = appearance1;
            this.natLondonCheck.Location = new System.Drawing.Point(25, 354);
            this.natLondonCheck.Name = "natLondonCheck";
            this.natLondonCheck.Size = new System.Drawing.Size(237, 20);
            this.natLondonCheck.TabIndex = 20;
            this.natLondonCheck.Text = "National Contract - London Case";
            this.natLondonCheck.CheckedChanged += new System.EventHandler(this.natLondonCheck_CheckedChanged);
            // 
            // vatLabel
            // 
            this.vatLabel.AutoSize = true;
            this.vatLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vatLabel.Location = new System.Drawing.Point(480, 44);
            this.vatLabel.Name = "vatLabel";
            this.vatLabel.Size = new System.Drawing.Size(20, 9);
            this.vatLabel.TabIndex = 25;
            this.vatLabel.Text = "VAT";
            // 
            // caseNumberEditor
            // 
            this.caseNumberEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.caseNumberEditor.Location = new System.Drawing.Point(411, 381);
            this.caseNumberEditor.MaxLength = 14;
            this.caseNumberEditor.Name = "caseNumberEditor";
            this.caseNumberEditor.Size = new System.Drawing.Size(144, 21);
            this.caseNumberEditor.TabIndex = 49;
            // 
            // paEditor
            // 
            this.paEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.paEditor.Location = new System.Drawing.Point(411, 354);
            this.paEditor.MaxLength = 14;
            this.paEditor.Name = "paEditor";
            this.paEditor.Size = new System.Drawing.Size(144, 21);
            this.paEditor.TabIndex = 47;
            // 
            // claimLabel
            // 
            this.claimLabel.AutoSize = true;
            this.claimLabel.Location = new System.Drawing.Point(22, 44);
            this.claimLabel.Name = "claimLabel";
            this.claimLabel.Size = new System.Drawing.Size(63, 13);
            this.claimLabel.TabIndex = 3;
            this.claimLabel.Text = "Claim Code:";
            // 
            // maatEditor
            // 
            this.maatEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.maatEditor.Location = new System.Drawing.Point(411, 327);
            this.maatEditor.MaxLength = 14;
            this.maatEditor.Name = "maatEditor";
            this.maatEditor.Size = new System.Drawing.Size(144, 21);
            this.maatEditor.TabIndex = 45;
            // 
            // outcomeLabel
            // 
            this.outcomeLabel.AutoSize = true;
            this.outcomeLabel.Location = new System.Drawing.Point(22, 70);
            this.outcomeLabel.Name = "outcomeLabel";
            this.outcomeLabel.Size = new System.Drawing.Size(81, 13);
            this.outcomeLabel.TabIndex = 5;
            this.outcomeLabel.Text = "Outcome Code:";
            // 
            // dsccEditor
            // 
            this.dsccEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dsccEditor.Location = new System.Drawing.Point(411, 300);
            this.dsccEditor.MaxLength = 14;
            this.dsccEditor.Name = "dsccEditor";
            this.dsccEditor.Size = new System.Drawing.Size(144, 21);
            this.dsccEditor.TabIndex = 43;
            this.dsccEditor.UseAppStyling = false;
            // 
            // matterLabel
            // 
            this.matterLabel.AutoSize = true;
            this.matterLabel.Location = new System.Drawing.Point(22, 97);
            this.matterLabel.Name = "matterLabel";
            this.matterLabel.Size = new System.Drawing.Size(67, 13);
            this.matterLabel.TabIndex = 7;
            this.matterLabel.Text = "Matter Type:";
            // 
            // caseNumberLabel
            // 
            this.caseNumberLabel.AutoSize = true;
            this.caseNumberLabel.Location = new System.Drawing.Point(278, 381);
            this.caseNumberLabel.Name = "caseNumberLabel";
            this.caseNumberLabel.Size = new System.Drawing.Size(91, 13);
            this.caseNumberLabel.TabIndex = 48;
            this.caseNumberLabel.Text = "CC Case Number:";
            // 
            // paLabel
            // 
            this.paLabel.AutoSize = true;
            this.paLabel.Location = new System.Drawing.Point(278, 358);
            this.paLabel.Name = "paLabel";
            this.paLabel.Size = new System.Drawing.Size(64, 13);
            this.paLabel.TabIndex = 46;
            this.paLabel.Text = "PA Number:";
            // 
            // noSuspectsLabel
            // 
            this.noSuspectsLabel.AutoSize = true;
            this.noSuspectsLabel.Location = new System.Drawing.Point(22, 125);
            this.noSuspectsLabel.Name = "noSuspectsLabel";
            this.noSuspectsLabel.Size = new System.Drawing.Size(74, 13);
            this.noSuspectsLabel.TabIndex = 9;
            this.noSuspectsLabel.Text = "No. Suspects:";
            // 
            // maatLabel
            // 
            this.maatLabel.AutoSize = true;
            this.maatLabel.Location = new System.Drawing.Point(278, 331);
            this.maatLabel.Name = "maatLabel";
            this.maatLabel.Size = new System.Drawing.Size(54, 13);
            this.maatLabel.TabIndex = 44;
            this.maatLabel.Text = "MAAT ID:";
            // 
            // noAttendancesLabel
            // 
            this.noAttendancesLabel.AutoSize = true;
            this.noAttendancesLabel.Location = new System.Drawing.Point(22, 152);
            this.noAttendancesLabel.Name = "noAttendancesLabel";
            this.noAttendancesLabel.Size = new System.Drawing.Size(90, 13);
            this.noAttendancesLabel.TabIndex = 11;
            this.noAttendancesLabel.Text = "No. Attendances:";
            // 
            // dsccLabel
            // 
            this.dsccLabel.AutoSize = true;
            this.dsccLabel.Location = new System.Drawing.Point(278, 304);
            this.dsccLabel.Name = "dsccLabel";
            this.dsccLabel.Size = new System.Drawing.Size(79, 13);
            this.dsccLabel.TabIndex = 42;
            this.dsccLabel.Text = "DSCC Number:";
            // 
            // policeCourtIDLabel
            // 
            this.policeCourtIDLabel.AutoSize = true;
            this.policeCourtIDLabel.Location = new System.Drawing.Point(22, 181);
            this.policeCourtIDLabel.Name = "policeCourtIDLabel";
            this.policeCourtIDLabel.Size = new System.Drawing.Size(79, 13);
            this.policeCourtIDLabel.TabIndex = 13;
            this.policeCourtIDLabel.Text = "Pol\\Crt\\Pris ID:";
            // 
            // matterCombo
            // 
            this.matterCombo.CheckedListSettings.CheckStateMember = "";
            this.matterCombo.DataMember = "Band 0";
            this.matterCombo.DataSource = this.matterDataSource;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.matterCombo.DisplayLayout.AddNewBox.Appearance = appearance2;
            this.matterCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance3.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance65.ImageBackground")));
            appearance3.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance3.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance3.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.matterCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance3;
            this.matterCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.matterCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance4.BackColor = System.Drawing.Color.White;
            this.matterCombo.DisplayLayout.Appearance = appearance4;
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Width = 50;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.Width = 400;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14});
            this.matterCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance5.FontData.Name = "Trebuchet MS";
            appearance5.FontData.SizeInPoints = 9F;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Right";
            this.matterCombo.DisplayLayout.CaptionAppearance = appearance5;
            this.matterCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("matterCombo.DisplayLayout.FixedHeaderOffImage")));
            this.matterCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("matterCombo.DisplayLayout.FixedHeaderOnImage")));
            this.matterCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("matterCombo.DisplayLayout.FixedRowOffImage")));
            this.matterCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("matterCombo.DisplayLayout.FixedRowOnImage")));
            appearance6.FontData.BoldAsString = "True";
            appearance6.FontData.Name = "Trebuchet MS";
            appearance6.FontData.SizeInPoints = 10F;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance6.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance68.ImageBackground")));
            appearance6.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance6.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.matterCombo.DisplayLayout.GroupByBox.Appearance = appearance6;
            this.matterCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.matterCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.matterCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.matterCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.matterCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.matterCombo.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Transparent;
            appearance8.FontData.Name = "Verdana";
            this.matterCombo.DisplayLayout.Override.CellAppearance = appearance8;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance9.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance71.ImageBackground")));
            appearance9.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance9.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.matterCombo.DisplayLayout.Override.CellButtonAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.matterCombo.DisplayLayout.Override.FilterCellAppearance = appearance10;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance11.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance73.ImageBackground")));
            appearance11.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.matterCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance12.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.matterCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance12;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance13.FontData.BoldAsString = "True";
            appearance13.FontData.Name = "Trebuchet MS";
            appearance13.FontData.SizeInPoints = 10F;
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance13.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance75.ImageBackground")));
            appearance13.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance13.TextHAlignAsString = "Left";
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.matterCombo.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.matterCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BorderColor = System.Drawing.Color.Transparent;
            this.matterCombo.DisplayLayout.Override.RowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.White;
            this.matterCombo.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Transparent;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.matterCombo.DisplayLayout.Override.SelectedCellAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Transparent;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance17.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance79.ImageBackground")));
            appearance17.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance17.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.matterCombo.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            appearance18.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance18.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance18;
            appearance19.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance81.ImageBackground")));
            appearance19.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance19;
            appearance20.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance82.ImageBackground")));
            appearance20.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance20.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance20;
            appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance83.ImageBackground")));
            appearance21.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance21;
            appearance22.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance84.ImageBackground")));
            appearance22.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance22.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance22;
            this.matterCombo.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.matterCombo.DisplayMember = "Code";
            this.matterCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.matterCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.matterCombo.Location = new System.Drawing.Point(118, 94);
            this.matterCombo.MaxDropDownItems = 20;
            this.matterCombo.MinDropDownItems = 10;
            this.matterCombo.Name = "matterCombo";
            this.matterCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.matterCombo.Size = new System.Drawing.Size(144, 22);
            this.matterCombo.TabIndex = 8;
            this.matterCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.matterCombo.ValueMember = "Code";
            // 
            // matterDataSource
            // 
            this.matterDataSource.AllowAdd = false;
            this.matterDataSource.AllowDelete = false;
            this.matterDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn2,
            ultraDataColumn3});
            this.matterDataSource.ReadOnly = true;
            this.matterDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "1",
                        "Description",
                        "Offences against the person"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "2",
                        "Description",
                        "Homicide and related grave offences"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "3",
                        "Description",
                        "Sexual offences and associated offences against children"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "4",
                        "Description",
                        "Robbery"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "5",
                        "Description",
                        "Burglary"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "6",
                        "Description",
                        "Criminal damage"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "7",
                        "Description",
                        "Theft (including taking vehicle without consent)"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "8",
                        "Description",
                        "Fraud and forgery and other offences of dishonesty not otherwise categorised"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "9",
                        "Description",
                        "Public order offences"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "10",
                        "Description",
                        "Drug offences"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "11",
                        "Description",
                        "Driving and motor vehicle offences (other than those covered by codes 1, 6 & " +
                            "7)"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "12",
                        "Description",
                        "Other offences"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "13",
                        "Description",
                        "Terrorism"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "14",
                        "Description",
                        "Anti-social behaviour orders"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "15",
                        "Description",
                        "Sexual offender orders"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "16",
                        "Description",
                        "Other prescribed proceedings"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "17",
                        "Description",
                        "Licence conditions and arrangements"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "18",
                        "Description",
                        "Sentence calculations"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "19",
                        "Description",
                        "Categorisations"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "20",
                        "Description",
                        "Segregation"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "21",
                        "Description",
                        "CSC and DSPD units referrals and assessments "}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "22",
                        "Description",
                        "Resettlement issues and planning"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "23",
                        "Description",
                        "Minimum term review applications"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "24",
                        "Description",
                        "Other sentence issues"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "25",
                        "Description",
                        "Prison conditions"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "26",
                        "Description",
                        "Treatment by staff"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "27",
                        "Description",
                        "Discrimination"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "28",
                        "Description",
                        "Communications and visits"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "29",
                        "Description",
                        "Mother and baby issues"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "30",
                        "Description",
                        "Compassionate release"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "31",
                        "Description",
                        "Behaviour Courses"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "32",
                        "Description",
                        "Other treatment"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "33",
                        "Description",
                        "Written representations - Parole Board"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "34",
                        "Description",
                        "Written representations - Disciplinary"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "35",
                        "Description",
                        "Oral representations "}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "36",
                        "Description",
                        "Breach of part 1 Injunctions under the ASBPC              "}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "37",
                        "Description",
                        "Separation Centre"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "38",
                        "Description",
                        "Pre-Tariff Reviews"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        ((object)(resources.GetObject("matterDataSource.Rows"))),
                        "Description",
                        "None"})});
            // 
            // outcomeCombo
            // 
            this.outcomeCombo.CheckedListSettings.CheckStateMember = "";
            this.outcomeCombo.DataMember = "Band 0";
            this.outcomeCombo.DataSource = this.outcomeDataSource;
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.outcomeCombo.DisplayLayout.AddNewBox.Appearance = appearance23;
            this.outcomeCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance24.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance44.ImageBackground")));
            appearance24.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance24.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance24.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.outcomeCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance24;
            this.outcomeCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.outcomeCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance25.BackColor = System.Drawing.Color.White;
            this.outcomeCombo.DisplayLayout.Appearance = appearance25;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Width = 50;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn16.Width = 400;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.Width = 100;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn18.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.outcomeCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance26.FontData.Name = "Trebuchet MS";
            appearance26.FontData.SizeInPoints = 9F;
            appearance26.ForeColor = System.Drawing.Color.White;
            appearance26.TextHAlignAsString = "Right";
            this.outcomeCombo.DisplayLayout.CaptionAppearance = appearance26;
            this.outcomeCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("outcomeCombo.DisplayLayout.FixedHeaderOffImage")));
            this.outcomeCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("outcomeCombo.DisplayLayout.FixedHeaderOnImage")));
            this.outcomeCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("outcomeCombo.DisplayLayout.FixedRowOffImage")));
            this.outcomeCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("outcomeCombo.DisplayLayout.FixedRowOnImage")));
            appearance27.FontData.BoldAsString = "True";
            appearance27.FontData.Name = "Trebuchet MS";
            appearance27.FontData.SizeInPoints = 10F;
            appearance27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance27.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance47.ImageBackground")));
            appearance27.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance27.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.outcomeCombo.DisplayLayout.GroupByBox.Appearance = appearance27;
            this.outcomeCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.outcomeCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.outcomeCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.outcomeCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.outcomeCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance28.BackColor = System.Drawing.Color.Transparent;
            this.outcomeCombo.DisplayLayout.Override.CardAreaAppearance = appearance28;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
    }
}
