using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.UltraWinDataSource;
using BLAidViewInterface;
using BLAidClientRecords;
using ValreRo;
using TeldaLin;
using PelmeRa;
using JalvaVo;


namespace BrivaDex
{
	public partial class BLAidCaseCompletionControl : UserControl, IFrameControl, IClientClaimsConsumer, IStandardFeeUpdate
	{
		/// <summary>
		/// Seeds the claim codes, grouped by ClaimClass 0 to 4; the fee combo sorts by the hidden
		/// Order column.
		/// </summary>
		private void InitializeComponentPart3()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BLAidCaseCompletionControl));
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton2 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton3 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton4 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton5 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fee Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Claim Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Limit (ex VAT)");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fee (ex VAT)");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LondonRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Order", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fee Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Claim Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Category");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Limit (ex VAT)");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fee (ex VAT)");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LondonRate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Order");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Period");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ClaimClass");
            this.claimDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "INVA",
                        "Description",
                        "Advice and assistance (not at the police station)",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "INVB",
                        "Description",
                        "Police station: telephone advice only",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "INVC",
                        "Description",
                        "Police station: attendance",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "INVD",
                        "Description",
                        "Police station: attendance (armed forces)",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "INVE",
                        "Description",
                        "Warrant of further detention (including Terrorism Act 2000, advice & assistance and other police station advice where given)",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "INVF",
                        "Description",
                        "Warrant of further detention (armed forces) (including Terrorism Act 2000, advice & assistance and other police station advice where given)",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "INVG",
                        "Description",
                        "Duty Solicitor standby",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "INVH",
                        "Description",
                        "Police Station: Post-charge attendance – breach of bail/arrest on warrant",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "INVI",
                        "Description",
                        "Police Station: Post-charge attendance - Post-charge identification procedure/recharge/referral back for caution, reprimand, warning.",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "INVJ",
                        "Description",
                        "Immigration matter",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PROC",
                        "Description",
                        "Magistrates’ court advocacy assistance",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PROD",
                        "Description",
                        "Court duty solicitor session",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PROE",
                        "Description",
                        "Representation order- lower standard fee",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PROF",
                        "Description",
                        "Representation order – higher standard fee",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PROG",
                        "Description",
                        "Representation order – non-standard fee",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PROH",
                        "Description",
                        "County Court Representation",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PROI",
                        "Description",
                        "High Court representation",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PROJ",
                        "Description",
                        "Second claim for deferred sentence",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PROK",
                        "Description",
                        "Carter Fee - Representation order- lower standard fee",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PROL",
                        "Description",
                        "Carter Fee - Representation order – higher standard fee",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PROM",
                        "Description",
                        "Carter Fee - Representation order – non-standard fee",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PROP",
                        "Description",
                        "Pre-order cover",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PROT",
                        "Description",
                        "Early cover",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PROU",
                        "Description",
                        "Refused means test – form completion fee",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "APPA",
                        "Description",
                        "Advice and assistance in relation to an appeal (except CCRC)",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        2}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "APPB",
                        "Description",
                        "Advice and assistance in relation to CCRC application",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        2}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "APPC",
                        "Description",
                        "Representation on an appeal by way of case stated",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        2}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PRIA",
                        "Description",
                        "Free standing advice and assistance",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        3}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PRIB",
                        "Description",
                        "Advocacy assistance at prison discipline hearings",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        3}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "PRIC",
                        "Description",
                        "Advocacy assistance at parole board hearings",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        3}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Code",
                        "ASSA",
                        "Description",
                        "Legal Help and ACW associated work",
                        "Period",
                        "Post 1/Apr/07",
                        "ClaimClass",
                        4})});
            this.dutySolicitorCheckBox.Location = new System.Drawing.Point(22, 203);
            this.dutySolicitorCheckBox.Name = "dutySolicitorCheckBox";
            this.dutySolicitorCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dutySolicitorCheckBox.Size = new System.Drawing.Size(112, 17);
            this.dutySolicitorCheckBox.TabIndex = 15;
            this.dutySolicitorCheckBox.Text = "Duty Solicitor";
            this.dutySolicitorCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dutySolicitorCheckBox.UseVisualStyleBackColor = true;
            //
            // policeCourtIDEditor
            //
            dropDownEditorButton1.Control = this.policeStationControl1;
            dropDownEditorButton1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            dropDownEditorButton2.Control = this.policeStationControl2010;
            dropDownEditorButton2.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            dropDownEditorButton3.Control = this.policeStationControl2010_2;
            dropDownEditorButton3.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            dropDownEditorButton4.Control = this.policeStationControl2014_3;
            dropDownEditorButton4.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            dropDownEditorButton5.Control = this.policeStationControl2015_7;
            dropDownEditorButton5.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.policeCourtIDEditor.ButtonsRight.Add(dropDownEditorButton1);
            this.policeCourtIDEditor.ButtonsRight.Add(dropDownEditorButton2);
            this.policeCourtIDEditor.ButtonsRight.Add(dropDownEditorButton3);
            this.policeCourtIDEditor.ButtonsRight.Add(dropDownEditorButton4);
            this.policeCourtIDEditor.ButtonsRight.Add(dropDownEditorButton5);
            this.policeCourtIDEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.policeCourtIDEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.policeCourtIDEditor.Location = new System.Drawing.Point(118, 177);
            this.policeCourtIDEditor.MaxLength = 6;
            this.policeCourtIDEditor.Name = "policeCourtIDEditor";
            this.policeCourtIDEditor.Size = new System.Drawing.Size(144, 21);
            this.policeCourtIDEditor.TabIndex = 14;
            this.policeCourtIDEditor.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            //
            // concludedCheckBox
            //
            this.concludedCheckBox.Location = new System.Drawing.Point(278, 204);
            this.concludedCheckBox.Name = "concludedCheckBox";
            this.concludedCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.concludedCheckBox.Size = new System.Drawing.Size(147, 17);
            this.concludedCheckBox.TabIndex = 37;
            this.concludedCheckBox.Text = "Concluded";
            this.concludedCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.concludedCheckBox.UseVisualStyleBackColor = true;
            this.concludedCheckBox.CheckedChanged += new System.EventHandler(this.concludedCheckBox_CheckedChanged);
            //
            // standardFeeCombo
            //
            this.standardFeeCombo.CheckedListSettings.CheckStateMember = "";
            this.standardFeeCombo.DataMember = "Band 0";
            this.standardFeeCombo.DataSource = this.standardFeeDataSource;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.standardFeeCombo.DisplayLayout.AddNewBox.Appearance = appearance1;
            this.standardFeeCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance2.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            this.standardFeeCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance2;
            this.standardFeeCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.standardFeeCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            appearance3.BackColor = System.Drawing.Color.White;
            this.standardFeeCombo.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Format = "####.00";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Format = "####.00";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Format = "nnnn.nn";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.standardFeeCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance4.FontData.Name = "Trebuchet MS";
            appearance4.FontData.SizeInPoints = 9F;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Right";
            this.standardFeeCombo.DisplayLayout.CaptionAppearance = appearance4;
            this.standardFeeCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("standardFeeCombo.DisplayLayout.FixedHeaderOffImage")));
            this.standardFeeCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("standardFeeCombo.DisplayLayout.FixedHeaderOnImage")));
            this.standardFeeCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("standardFeeCombo.DisplayLayout.FixedRowOffImage")));
            this.standardFeeCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("standardFeeCombo.DisplayLayout.FixedRowOnImage")));
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.Name = "Trebuchet MS";
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            appearance5.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance5.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            this.standardFeeCombo.DisplayLayout.GroupByBox.Appearance = appearance5;
            this.standardFeeCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.standardFeeCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.standardFeeCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Solid;
            this.standardFeeCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.standardFeeCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.standardFeeCombo.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            appearance7.FontData.Name = "Verdana";
            this.standardFeeCombo.DisplayLayout.Override.CellAppearance = appearance7;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance8.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
            appearance8.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance8.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            this.standardFeeCombo.DisplayLayout.Override.CellButtonAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.standardFeeCombo.DisplayLayout.Override.FilterCellAppearance = appearance9;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance10.ImageBackground")));
            appearance10.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.standardFeeCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance11.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.standardFeeCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance11;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance12.FontData.BoldAsString = "True";
            appearance12.FontData.Name = "Trebuchet MS";
            appearance12.FontData.SizeInPoints = 10F;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance12.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance12.ImageBackground")));
            appearance12.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.CenteredOnHorizontalBorder;
            appearance12.TextHAlignAsString = "Left";
            appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.standardFeeCombo.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.standardFeeCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            this.standardFeeCombo.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.White;
            this.standardFeeCombo.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.Transparent;
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.standardFeeCombo.DisplayLayout.Override.SelectedCellAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Transparent;
            appearance16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance16.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance16.ImageBackground")));
            appearance16.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance16.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            this.standardFeeCombo.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            appearance17.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance17.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            scrollBarLook1.Appearance = appearance17;
            appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance18.ImageBackground")));
            appearance18.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance18;
            appearance19.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
            appearance19.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance19.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            scrollBarLook1.AppearanceVertical = appearance19;
            appearance20.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance20.ImageBackground")));
            appearance20.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance20;
            appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
            appearance21.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance21.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            scrollBarLook1.TrackAppearanceVertical = appearance21;
            this.standardFeeCombo.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.standardFeeCombo.DisplayMember = "Fee Code";
            this.standardFeeCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.standardFeeCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.standardFeeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.standardFeeCombo.Location = new System.Drawing.Point(411, 144);
            this.standardFeeCombo.MaxDropDownItems = 20;
            this.standardFeeCombo.MinDropDownItems = 10;
            this.standardFeeCombo.Name = "standardFeeCombo";
            this.standardFeeCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.standardFeeCombo.Size = new System.Drawing.Size(144, 22);
            this.standardFeeCombo.TabIndex = 34;
            this.standardFeeCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.standardFeeCombo.ValueMember = "Fee Code";
            this.standardFeeCombo.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.standardFeeCombo_RowSelected);
            this.standardFeeCombo.ValueChanged += new System.EventHandler(this.standardFeeCombo_ValueChanged);
            //
            // standardFeeDataSource
            //
            this.standardFeeDataSource.AllowAdd = false;
            this.standardFeeDataSource.AllowDelete = false;
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(bool);
            ultraDataColumn7.DataType = typeof(int);
            this.standardFeeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            //
            // crm7ClaimCheckBox
            //
            this.crm7ClaimCheckBox.Location = new System.Drawing.Point(278, 251);
            this.crm7ClaimCheckBox.Name = "crm7ClaimCheckBox";
            this.crm7ClaimCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.crm7ClaimCheckBox.Size = new System.Drawing.Size(147, 17);
            this.crm7ClaimCheckBox.TabIndex = 40;
            this.crm7ClaimCheckBox.Text = "CRM7 Claim";
            this.crm7ClaimCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.crm7ClaimCheckBox.UseVisualStyleBackColor = true;
            //
            // submissionDateLabel
            //
            this.submissionDateLabel.AutoSize = true;
            this.submissionDateLabel.Location = new System.Drawing.Point(278, 231);
            this.submissionDateLabel.Name = "submissionDateLabel";
            this.submissionDateLabel.Size = new System.Drawing.Size(89, 13);
            this.submissionDateLabel.TabIndex = 38;
            this.submissionDateLabel.Text = "Submission Date:";
            //
            // awaitingPaymentCheckBox
            //
            this.awaitingPaymentCheckBox.Location = new System.Drawing.Point(278, 277);
            this.awaitingPaymentCheckBox.Name = "awaitingPaymentCheckBox";
            this.awaitingPaymentCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.awaitingPaymentCheckBox.Size = new System.Drawing.Size(147, 17);
            this.awaitingPaymentCheckBox.TabIndex = 41;
            this.awaitingPaymentCheckBox.Text = "Awaiting Payment";
            this.awaitingPaymentCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.awaitingPaymentCheckBox.UseVisualStyleBackColor = true;
            //
            // standardFeeValueLabel
            //
            this.standardFeeValueLabel.AutoSize = true;
            this.standardFeeValueLabel.Location = new System.Drawing.Point(278, 177);
            this.standardFeeValueLabel.Name = "standardFeeValueLabel";
            this.standardFeeValueLabel.Size = new System.Drawing.Size(104, 13);
            this.standardFeeValueLabel.TabIndex = 35;
            this.standardFeeValueLabel.Text = "Standard Fee Value:";
            //
            // youthCourtCheckBox
            //
            this.youthCourtCheckBox.Location = new System.Drawing.Point(22, 226);
            this.youthCourtCheckBox.Name = "youthCourtCheckBox";
            this.youthCourtCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.youthCourtCheckBox.Size = new System.Drawing.Size(112, 18);
            this.youthCourtCheckBox.TabIndex = 16;
            this.youthCourtCheckBox.Text = "Youth Court";
            this.youthCourtCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.youthCourtCheckBox.UseVisualStyleBackColor = true;
            //
            // standardFeeLabel
            //
            this.standardFeeLabel.AutoSize = true;
            this.standardFeeLabel.Location = new System.Drawing.Point(278, 148);
            this.standardFeeLabel.Name = "standardFeeLabel";
            this.standardFeeLabel.Size = new System.Drawing.Size(74, 13);
            this.standardFeeLabel.TabIndex = 33;
            this.standardFeeLabel.Text = "Standard Fee:";
            //
            // preOrderWorkCheckBox
            //
            this.preOrderWorkCheckBox.Location = new System.Drawing.Point(22, 250);
            this.preOrderWorkCheckBox.Name = "preOrderWorkCheckBox";
            this.preOrderWorkCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.preOrderWorkCheckBox.Size = new System.Drawing.Size(112, 21);
            this.preOrderWorkCheckBox.TabIndex = 17;
            this.preOrderWorkCheckBox.Text = "Pre Order Work";
            this.preOrderWorkCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.preOrderWorkCheckBox.UseVisualStyleBackColor = true;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(278, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "Rep Order Date:";
            //
            // dateConcludedEditor
            //
            this.dateConcludedEditor.DateTime = new System.DateTime(2010, 8, 12, 17, 5, 5, 531);
            this.dateConcludedEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.dateConcludedEditor.Location = new System.Drawing.Point(118, 11);
            this.dateConcludedEditor.Name = "dateConcludedEditor";
            this.dateConcludedEditor.Size = new System.Drawing.Size(144, 21);
            this.dateConcludedEditor.TabIndex = 2;
            this.dateConcludedEditor.Value = new System.DateTime(2010, 8, 12, 17, 5, 5, 531);
            //
            // waitingLabel
            //
            this.waitingLabel.AutoSize = true;
            this.waitingLabel.Location = new System.Drawing.Point(278, 97);
            this.waitingLabel.Name = "waitingLabel";
            this.waitingLabel.Size = new System.Drawing.Size(90, 13);
            this.waitingLabel.TabIndex = 29;
            this.waitingLabel.Text = "Waiting (ex VAT):";
            //
            // repOrderEditor
            //
            this.repOrderEditor.DateTime = new System.DateTime(2010, 8, 12, 17, 5, 5, 531);
            this.repOrderEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.repOrderEditor.Location = new System.Drawing.Point(411, 117);
            this.repOrderEditor.Name = "repOrderEditor";
            this.repOrderEditor.Size = new System.Drawing.Size(144, 21);
            this.repOrderEditor.TabIndex = 32;
            this.repOrderEditor.Value = new System.DateTime(2010, 8, 12, 17, 5, 5, 531);
            this.repOrderEditor.ValueChanged += new System.EventHandler(this.repOrderEditor_ValueChanged);
            this.repOrderEditor.AfterDropDown += new System.EventHandler(this.repOrderEditor_AfterDropDown);
            this.repOrderEditor.AfterCloseUp += new System.EventHandler(this.repOrderEditor_AfterCloseUp);
            //
            // travelLabel
            //
            this.travelLabel.AutoSize = true;
            this.travelLabel.Location = new System.Drawing.Point(278, 70);
            this.travelLabel.Name = "travelLabel";
            this.travelLabel.Size = new System.Drawing.Size(84, 13);
            this.travelLabel.TabIndex = 27;
            this.travelLabel.Text = "Travel (ex VAT):";
            //
            // preOrderWorkEditor
            //
            this.preOrderWorkEditor.DateTime = new System.DateTime(2010, 8, 12, 17, 5, 5, 515);
            this.preOrderWorkEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.preOrderWorkEditor.Location = new System.Drawing.Point(140, 250);
            this.preOrderWorkEditor.Name = "preOrderWorkEditor";
            this.preOrderWorkEditor.Size = new System.Drawing.Size(122, 21);
            this.preOrderWorkEditor.TabIndex = 18;
            this.preOrderWorkEditor.Value = new System.DateTime(2010, 8, 12, 17, 5, 5, 515);
            //
            // disbursementsLabel
            //
            this.disbursementsLabel.AutoSize = true;
            this.disbursementsLabel.Location = new System.Drawing.Point(278, 44);
            this.disbursementsLabel.Name = "disbursementsLabel";
            this.disbursementsLabel.Size = new System.Drawing.Size(123, 13);
            this.disbursementsLabel.TabIndex = 23;
            this.disbursementsLabel.Text = "Disbursements (ex VAT):";
            //
            // submittedEditor
            //
            this.submittedEditor.DateTime = new System.DateTime(2010, 8, 12, 17, 5, 5, 515);
            this.submittedEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.submittedEditor.Location = new System.Drawing.Point(411, 227);
            this.submittedEditor.MaskInput = "mm/yy";
            this.submittedEditor.Name = "submittedEditor";
            this.submittedEditor.Size = new System.Drawing.Size(144, 21);
            this.submittedEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.submittedEditor.TabIndex = 39;
            this.submittedEditor.Value = new System.DateTime(2010, 8, 12, 17, 5, 5, 515);
            //
            // profitLabel
            //
            this.profitLabel.AutoSize = true;
            this.profitLabel.Location = new System.Drawing.Point(278, 15);
            this.profitLabel.Name = "profitLabel";
            this.profitLabel.Size = new System.Drawing.Size(107, 13);
            this.profitLabel.TabIndex = 21;
            this.profitLabel.Text = "Profit Costs (ex VAT):";
            //
            // profitEditor
            //
            this.profitEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.profitEditor.Location = new System.Drawing.Point(411, 11);
            this.profitEditor.Name = "profitEditor";
            this.profitEditor.Size = new System.Drawing.Size(144, 21);
            this.profitEditor.TabIndex = 22;
            //
            // noAttendancesEditor
            //
            this.noAttendancesEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.noAttendancesEditor.Location = new System.Drawing.Point(118, 148);
            this.noAttendancesEditor.Name = "noAttendancesEditor";
            this.noAttendancesEditor.Size = new System.Drawing.Size(144, 21);
            this.noAttendancesEditor.TabIndex = 12;
            //
            // disbursementsEditor
            //
            this.disbursementsEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.disbursementsEditor.FormatString = "";
            this.disbursementsEditor.Location = new System.Drawing.Point(411, 40);
            this.disbursementsEditor.MaskInput = "{currency:4.2}";
            this.disbursementsEditor.Name = "disbursementsEditor";
            this.disbursementsEditor.Size = new System.Drawing.Size(69, 21);
            this.disbursementsEditor.TabIndex = 24;
            //
            // noSuspectsEditor
            //
            this.noSuspectsEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.noSuspectsEditor.Location = new System.Drawing.Point(118, 121);
            this.noSuspectsEditor.Name = "noSuspectsEditor";
            this.noSuspectsEditor.Size = new System.Drawing.Size(144, 21);
            this.noSuspectsEditor.TabIndex = 10;
            //
            // disbVatEditor
            //
            this.disbVatEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.disbVatEditor.FormatString = "";
            this.disbVatEditor.Location = new System.Drawing.Point(498, 40);
            this.disbVatEditor.MaskInput = "{currency:3.2}";
            this.disbVatEditor.Name = "disbVatEditor";
            this.disbVatEditor.Size = new System.Drawing.Size(57, 21);
            this.disbVatEditor.TabIndex = 26;
            //
            // waitingEditor
            //
            this.waitingEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.waitingEditor.Location = new System.Drawing.Point(411, 93);
            this.waitingEditor.Name = "waitingEditor";
            this.waitingEditor.Size = new System.Drawing.Size(144, 21);
            this.waitingEditor.TabIndex = 30;
            //
            // travelEditor
            //
            this.travelEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.travelEditor.Location = new System.Drawing.Point(411, 66);
            this.travelEditor.Name = "travelEditor";
            this.travelEditor.Size = new System.Drawing.Size(144, 21);
            this.travelEditor.TabIndex = 28;
            //
            // standardFeeEditor
            //
            this.standardFeeEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.System;
            this.standardFeeEditor.Location = new System.Drawing.Point(411, 173);
            this.standardFeeEditor.Name = "standardFeeEditor";
            this.standardFeeEditor.Size = new System.Drawing.Size(144, 21);
            this.standardFeeEditor.TabIndex = 36;
            //
            // lockButton
            //
            appearance22.BackColor = System.Drawing.Color.LightGreen;
            this.lockButton.Appearance = appearance22;
            this.lockButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.lockButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lockButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lockButton.Location = new System.Drawing.Point(0, 464);
            this.lockButton.Name = "lockButton";
            this.lockButton.Size = new System.Drawing.Size(588, 49);
            this.lockButton.TabIndex = 0;
            this.lockButton.Text = "Unlocked - Click to Lock - Last Edited:";
            this.lockButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lockButton.Click += new System.EventHandler(this.lockButton_Click);
            //
            // clientDetailsControl
            //
            this.clientDetailsControl.BackColor = System.Drawing.Color.White;
            this.clientDetailsControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clientDetailsControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.clientDetailsControl.Location = new System.Drawing.Point(0, 0);
            this.clientDetailsControl.Name = "clientDetailsControl";
            this.clientDetailsControl.Size = new System.Drawing.Size(588, 25);
            this.clientDetailsControl.TabIndex = 0;
            //
            // mainImageList
            //
            this.mainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mainImageList.ImageStream")));
            this.mainImageList.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(226)))));
            this.mainImageList.Images.SetKeyName(0, "");
            this.mainImageList.Images.SetKeyName(1, "");
            this.mainImageList.Images.SetKeyName(2, "");
            this.mainImageList.Images.SetKeyName(3, "cds10.bmp");
            this.mainImageList.Images.SetKeyName(4, "form1.bmp");
            //
            // allOutcomeDataSource
            //
            this.allOutcomeDataSource.AllowAdd = false;
            ultraDataColumn15.DataType = typeof(int);
            this.allOutcomeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15});
		}
	}
}
