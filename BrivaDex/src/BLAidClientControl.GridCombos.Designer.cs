using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using ZalraTro;
using JalvaVo;
using AlbeZo;
using BLAidViewInterface;
using BLAidClientDetails;
using BLAidClientRecords;
using TeldaLin;

namespace BrivaDex
{
    public partial class BLAidClientControl : UserControl,
                                        IFeeEarnerConsumer,
                                        IFrameControl,
                                        IClientDetailsConsumer,
                                        IClientRecordsConsumer,
                                        IClaimViewer,
                                        IDiagnosticsDisplay
    {
        #region Component Designer generated code

        /////////////////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        /// 
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BLAidClientControl));
            Infragistics.Win.Appearance appearance375 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance376 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance377 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand gridIndividualCodeCombo_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridIndividualCodeCombo_Band0_Column0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndividualCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridIndividualCodeCombo_Band0_Column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndividualDescription");
            Infragistics.Win.Appearance appearance378 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance379 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance380 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance381 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance382 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance383 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance384 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance385 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance386 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance387 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance388 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance389 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance390 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance391 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance392 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance393 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance394 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance395 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn individualCodeDataSource_Band_Column0 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IndividualCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn individualCodeDataSource_Band_Column1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IndividualDescription");
            Infragistics.Win.Appearance appearance266 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance267 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance268 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand gridEnhancedCombo_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn gridEnhancedCombo_Band0_Column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Percentage");
            Infragistics.Win.Appearance appearance269 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance270 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance271 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance272 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance273 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance274 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance275 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance276 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance277 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance278 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance279 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance280 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance281 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance282 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance283 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance284 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance285 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance286 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn enhancedDataSource_Band_Column50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Percentage");
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();

            #region UltraCombo Initialization

            hearingTypeDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "--",
                                "HearingDescription",
                                "Not relevant"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "AD",
                                "HearingDescription",
                                "Adjournment (client on bail)"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "CB",
                                "HearingDescription",
                                "Crown Court bail application"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "CT",
                                "HearingDescription",
                                "Cracked Trial"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "DB",
                                "HearingDescription",
                                "Defence bail application"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "FR",
                                "HearingDescription",
                                "Formal remand (in custody)"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "HB",
                                "HearingDescription",
                                "High Court bail application"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "MT",
                                "HearingDescription",
                                "Mode of trial"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "NO",
                                "HearingDescription",
                                "New offence[s]"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "PB",
                                "HearingDescription",
                                "Procecution bail application (including judge in chambers)"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "PL",
                                "HearingDescription",
                                "Plea"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "RE",
                                "HearingDescription",
                                "Case remitted from Crown Court to magistrates\' (S.51 Crime and Disorder Act 1998)"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "SD",
                                "HearingDescription",
                                "S.6(1) Committal (CPIA 1996) (including discontinuance or withdrawal)"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "SE",
                                "HearingDescription",
                                "Sentence"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "ST",
                                "HearingDescription",
                                "Summary trial"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "SW",
                                "HearingDescription",
                                "S.6(2) Committal (including discontinuance/withdrawal)"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "TR",
                                "HearingDescription",
                                "Transfer to Crown Court"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "HearingCode",
                                "VB",
                                "HearingDescription",
                                "Varied bail conditions"})});

            // gridIndividualCodeCombo
            //
            this.gridIndividualCodeCombo.CheckedListSettings.CheckStateMember = "";
            this.gridIndividualCodeCombo.DataMember = "Band 0";
            this.gridIndividualCodeCombo.DataSource = this.individualCodeDataSource;
            appearance375.BackColor = System.Drawing.Color.White;
            appearance375.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance375.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance375.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridIndividualCodeCombo.DisplayLayout.AddNewBox.Appearance = appearance375;
            this.gridIndividualCodeCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance376.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance376.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance376.ImageBackground")));
            appearance376.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance376.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance376.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridIndividualCodeCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance376;
            this.gridIndividualCodeCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridIndividualCodeCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance377.BackColor = System.Drawing.Color.White;
            this.gridIndividualCodeCombo.DisplayLayout.Appearance = appearance377;
            gridIndividualCodeCombo_Band0_Column0.Header.Caption = "Code";
            gridIndividualCodeCombo_Band0_Column0.Header.VisiblePosition = 0;
            gridIndividualCodeCombo_Band0_Column0.Width = 60;
            gridIndividualCodeCombo_Band0_Column9.Header.Caption = "Description";
            gridIndividualCodeCombo_Band0_Column9.Header.VisiblePosition = 1;
            gridIndividualCodeCombo_Band0_Column9.Width = 200;
            gridIndividualCodeCombo_Band0.Columns.AddRange(new object[] {
            gridIndividualCodeCombo_Band0_Column0,
            gridIndividualCodeCombo_Band0_Column9});
            this.gridIndividualCodeCombo.DisplayLayout.BandsSerializer.Add(gridIndividualCodeCombo_Band0);
            appearance378.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance378.FontData.Name = "Trebuchet MS";
            appearance378.FontData.SizeInPoints = 9F;
            appearance378.ForeColor = System.Drawing.Color.White;
            appearance378.TextHAlignAsString = "Right";
            this.gridIndividualCodeCombo.DisplayLayout.CaptionAppearance = appearance378;
            this.gridIndividualCodeCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("gridIndividualCodeCombo.DisplayLayout.FixedHeaderOffImage")));
            this.gridIndividualCodeCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("gridIndividualCodeCombo.DisplayLayout.FixedHeaderOnImage")));
            this.gridIndividualCodeCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("gridIndividualCodeCombo.DisplayLayout.FixedRowOffImage")));
            this.gridIndividualCodeCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("gridIndividualCodeCombo.DisplayLayout.FixedRowOnImage")));
            appearance379.FontData.BoldAsString = "True";
            appearance379.FontData.Name = "Trebuchet MS";
            appearance379.FontData.SizeInPoints = 10F;
            appearance379.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance379.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance379.ImageBackground")));
            appearance379.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance379.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridIndividualCodeCombo.DisplayLayout.GroupByBox.Appearance = appearance379;
            this.gridIndividualCodeCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.gridIndividualCodeCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.gridIndividualCodeCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridIndividualCodeCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.gridIndividualCodeCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.gridIndividualCodeCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.gridIndividualCodeCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance380.BackColor = System.Drawing.Color.Transparent;
            this.gridIndividualCodeCombo.DisplayLayout.Override.CardAreaAppearance = appearance380;
            appearance381.BorderColor = System.Drawing.Color.Transparent;
            appearance381.FontData.Name = "Verdana";
            this.gridIndividualCodeCombo.DisplayLayout.Override.CellAppearance = appearance381;
            appearance382.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance382.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance382.ImageBackground")));
            appearance382.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance382.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridIndividualCodeCombo.DisplayLayout.Override.CellButtonAppearance = appearance382;
            this.gridIndividualCodeCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance383.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.gridIndividualCodeCombo.DisplayLayout.Override.FilterCellAppearance = appearance383;
            appearance384.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance384.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance384.ImageBackground")));
            appearance384.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.gridIndividualCodeCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance384;
            appearance385.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance385.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridIndividualCodeCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance385;
            appearance386.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance386.FontData.BoldAsString = "True";
            appearance386.FontData.Name = "Trebuchet MS";
            appearance386.FontData.SizeInPoints = 10F;
            appearance386.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance386.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance386.ImageBackground")));
            appearance386.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance386.TextHAlignAsString = "Left";
            appearance386.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridIndividualCodeCombo.DisplayLayout.Override.HeaderAppearance = appearance386;
            this.gridIndividualCodeCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridIndividualCodeCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance387.BorderColor = System.Drawing.Color.Transparent;
            this.gridIndividualCodeCombo.DisplayLayout.Override.RowAppearance = appearance387;
            appearance388.BackColor = System.Drawing.Color.White;
            this.gridIndividualCodeCombo.DisplayLayout.Override.RowSelectorAppearance = appearance388;
            appearance389.BorderColor = System.Drawing.Color.Transparent;
            appearance389.ForeColor = System.Drawing.Color.Black;
            this.gridIndividualCodeCombo.DisplayLayout.Override.SelectedCellAppearance = appearance389;
            appearance390.BorderColor = System.Drawing.Color.Transparent;
            appearance390.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance390.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance390.ImageBackground")));
            appearance390.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance390.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridIndividualCodeCombo.DisplayLayout.Override.SelectedRowAppearance = appearance390;
            appearance391.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance391.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.Appearance = appearance391;
            appearance392.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance392.ImageBackground")));
            appearance392.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook2.AppearanceHorizontal = appearance392;
            appearance393.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance393.ImageBackground")));
            appearance393.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance393.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.AppearanceVertical = appearance393;
            appearance394.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance394.ImageBackground")));
            appearance394.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook2.TrackAppearanceHorizontal = appearance394;
            appearance395.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance395.ImageBackground")));
            appearance395.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance395.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.TrackAppearanceVertical = appearance395;
            this.gridIndividualCodeCombo.DisplayLayout.ScrollBarLook = scrollBarLook2;
            this.gridIndividualCodeCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridIndividualCodeCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridIndividualCodeCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridIndividualCodeCombo.DisplayMember = "IndividualCode";
            this.gridIndividualCodeCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gridIndividualCodeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridIndividualCodeCombo.Location = new System.Drawing.Point(256, 66);
            this.gridIndividualCodeCombo.MaxDropDownItems = 12;
            this.gridIndividualCodeCombo.Name = "gridIndividualCodeCombo";
            this.gridIndividualCodeCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridIndividualCodeCombo.Size = new System.Drawing.Size(51, 22);
            this.gridIndividualCodeCombo.TabIndex = 3;
            this.gridIndividualCodeCombo.Text = "Grid Caption Area";
            this.gridIndividualCodeCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridIndividualCodeCombo.ValueMember = "IndividualCode";
            this.gridIndividualCodeCombo.Visible = false;

            individualCodeDataSource.AllowAdd = false;
            individualCodeDataSource.AllowDelete = false;
            individualCodeDataSource.Band.Columns.AddRange(new object[] {
            individualCodeDataSource_Band_Column0,
            individualCodeDataSource_Band_Column1});
            individualCodeDataSource.ReadOnly = true;
            individualCodeDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "IndividualCode",
                                    "--",
                                    "IndividualDescription",
                                    "Not Relevant"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "IndividualCode",
                                    "C",
                                    "IndividualDescription",
                                    "Client"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "IndividualCode",
                                    "D",
                                    "IndividualDescription",
                                    "Other defence solicitor"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "IndividualCode",
                                    "E",
                                    "IndividualDescription",
                                    "Expert witness"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "IndividualCode",
                                    "O",
                                    "IndividualDescription",
                                    "Other"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "IndividualCode",
                                    "P",
                                    "IndividualDescription",
                                    "Prosecution/police"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "IndividualCode",
                                    "PR",
                                    "IndividualDescription",
                                    "Probation"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "IndividualCode",
                                    "S",
                                    "IndividualDescription",
                                    "Surety"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "IndividualCode",
                                    "W",
                                    "IndividualDescription",
                                    "Witness"})});

            // gridEnhancedCombo
            //
            this.gridEnhancedCombo.CheckedListSettings.CheckStateMember = "";
            this.gridEnhancedCombo.DataMember = "Band 0";
            this.gridEnhancedCombo.DataSource = this.enhancedDataSource;
            appearance266.BackColor = System.Drawing.Color.White;
            appearance266.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance266.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance266.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridEnhancedCombo.DisplayLayout.AddNewBox.Appearance = appearance266;
            this.gridEnhancedCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance267.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance267.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance267.ImageBackground")));
            appearance267.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance267.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance267.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridEnhancedCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance267;
            this.gridEnhancedCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridEnhancedCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance268.BackColor = System.Drawing.Color.White;
            this.gridEnhancedCombo.DisplayLayout.Appearance = appearance268;
            gridEnhancedCombo_Band0_Column3.Header.VisiblePosition = 0;
            gridEnhancedCombo_Band0.Columns.AddRange(new object[] {
            gridEnhancedCombo_Band0_Column3});
            this.gridEnhancedCombo.DisplayLayout.BandsSerializer.Add(gridEnhancedCombo_Band0);
            appearance269.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance269.FontData.Name = "Trebuchet MS";
            appearance269.FontData.SizeInPoints = 9F;
            appearance269.ForeColor = System.Drawing.Color.White;
            appearance269.TextHAlignAsString = "Right";
            this.gridEnhancedCombo.DisplayLayout.CaptionAppearance = appearance269;
            this.gridEnhancedCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("gridEnhancedCombo.DisplayLayout.FixedHeaderOffImage")));
            this.gridEnhancedCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("gridEnhancedCombo.DisplayLayout.FixedHeaderOnImage")));
            this.gridEnhancedCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("gridEnhancedCombo.DisplayLayout.FixedRowOffImage")));
            this.gridEnhancedCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("gridEnhancedCombo.DisplayLayout.FixedRowOnImage")));
            appearance270.FontData.BoldAsString = "True";
            appearance270.FontData.Name = "Trebuchet MS";
            appearance270.FontData.SizeInPoints = 10F;
            appearance270.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance270.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance270.ImageBackground")));
            appearance270.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance270.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridEnhancedCombo.DisplayLayout.GroupByBox.Appearance = appearance270;
            this.gridEnhancedCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.gridEnhancedCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.gridEnhancedCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridEnhancedCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.gridEnhancedCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.gridEnhancedCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.gridEnhancedCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance271.BackColor = System.Drawing.Color.Transparent;
            this.gridEnhancedCombo.DisplayLayout.Override.CardAreaAppearance = appearance271;
            appearance272.BorderColor = System.Drawing.Color.Transparent;
            appearance272.FontData.Name = "Verdana";
            this.gridEnhancedCombo.DisplayLayout.Override.CellAppearance = appearance272;
            appearance273.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance273.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance273.ImageBackground")));
            appearance273.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance273.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridEnhancedCombo.DisplayLayout.Override.CellButtonAppearance = appearance273;
            this.gridEnhancedCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance274.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.gridEnhancedCombo.DisplayLayout.Override.FilterCellAppearance = appearance274;
            appearance275.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance275.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance275.ImageBackground")));
            appearance275.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.gridEnhancedCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance275;
            appearance276.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance276.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridEnhancedCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance276;
            appearance277.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance277.FontData.BoldAsString = "True";
            appearance277.FontData.Name = "Trebuchet MS";
            appearance277.FontData.SizeInPoints = 10F;
            appearance277.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance277.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance277.ImageBackground")));
            appearance277.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance277.TextHAlignAsString = "Left";
            appearance277.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridEnhancedCombo.DisplayLayout.Override.HeaderAppearance = appearance277;
            this.gridEnhancedCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridEnhancedCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance278.BorderColor = System.Drawing.Color.Transparent;
            this.gridEnhancedCombo.DisplayLayout.Override.RowAppearance = appearance278;
            appearance279.BackColor = System.Drawing.Color.White;
            this.gridEnhancedCombo.DisplayLayout.Override.RowSelectorAppearance = appearance279;
            appearance280.BorderColor = System.Drawing.Color.Transparent;
            appearance280.ForeColor = System.Drawing.Color.Black;
            this.gridEnhancedCombo.DisplayLayout.Override.SelectedCellAppearance = appearance280;
            appearance281.BorderColor = System.Drawing.Color.Transparent;
            appearance281.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance281.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance281.ImageBackground")));
            appearance281.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance281.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridEnhancedCombo.DisplayLayout.Override.SelectedRowAppearance = appearance281;
            appearance282.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance282.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance282;
            appearance283.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance283.ImageBackground")));
            appearance283.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance283;
            appearance284.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance284.ImageBackground")));
            appearance284.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance284.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance284;
            appearance285.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance285.ImageBackground")));
            appearance285.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance285;
            appearance286.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance286.ImageBackground")));
            appearance286.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance286.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance286;
            this.gridEnhancedCombo.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.gridEnhancedCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridEnhancedCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridEnhancedCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridEnhancedCombo.DisplayMember = "Percentage";
            this.gridEnhancedCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gridEnhancedCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridEnhancedCombo.Location = new System.Drawing.Point(256, 206);
            this.gridEnhancedCombo.Name = "gridEnhancedCombo";
            this.gridEnhancedCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridEnhancedCombo.Size = new System.Drawing.Size(51, 22);
            this.gridEnhancedCombo.TabIndex = 31;
            this.gridEnhancedCombo.Text = "Grid Caption Area";
            this.gridEnhancedCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridEnhancedCombo.ValueMember = "Percentage";
            this.gridEnhancedCombo.Visible = false;

            enhancedDataSource.AllowAdd = false;
            enhancedDataSource.AllowDelete = false;
            enhancedDataSource_Band_Column50.DataType = typeof(int);
            enhancedDataSource.Band.Columns.AddRange(new object[] {
            enhancedDataSource_Band_Column50});
            enhancedDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "Percentage",
                                0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "Percentage",
                                50}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "Percentage",
                                100}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                "Percentage",
                                200})});
            #endregion

            #region MainGrid... Initialization

            // currentTabPageControl
            //
            this.currentTabPageControl.Controls.Add(this.addGridCommentPopupEditor);
            this.currentTabPageControl.Controls.Add(this.mainGridCommentPopupEditor);
            this.currentTabPageControl.Controls.Add(this.mainGridCommentEditor);
            this.currentTabPageControl.Controls.Add(this.gridCostCodeCombo);
            this.currentTabPageControl.Controls.Add(this.gridEnhancedCombo);
            this.currentTabPageControl.Controls.Add(this.gridIndividualCodeCombo);
            this.currentTabPageControl.Controls.Add(this.gridHearingTypeCombo);
            this.currentTabPageControl.Controls.Add(this.gridFeeEarnerCombo);
            this.currentTabPageControl.Controls.Add(this.gridMinCombo);
            this.currentTabPageControl.Controls.Add(this.gridHrCombo);
            this.currentTabPageControl.Controls.Add(this.mainGrid);
            this.currentTabPageControl.Location = new System.Drawing.Point(1, 23);
            this.currentTabPageControl.Name = "currentTabPageControl";
            this.currentTabPageControl.Size = new System.Drawing.Size(733, 138);

            // addGridCommentPopupEditor
            //
            this.addGridCommentPopupEditor.CommentText = "";
            this.addGridCommentPopupEditor.Location = new System.Drawing.Point(172, 21);
            this.addGridCommentPopupEditor.Margin = new System.Windows.Forms.Padding(5);
            this.addGridCommentPopupEditor.Name = "addGridCommentPopupEditor";
            this.addGridCommentPopupEditor.Size = new System.Drawing.Size(387, 223);
            this.addGridCommentPopupEditor.TabIndex = 0;
            this.addGridCommentPopupEditor.Visible = false;

            // mainGrid
            //
            this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainGrid.DataMember = "Claims";
            this.mainGrid.DataSource = this.blaidAccessDataSet;
            appearance169.BackColor = System.Drawing.Color.White;
            appearance169.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance169.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance169.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.mainGrid.DisplayLayout.AddNewBox.Appearance = appearance169;
            this.mainGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance170.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance170.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance170.ImageBackground")));
            appearance170.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance170.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance170.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.mainGrid.DisplayLayout.AddNewBox.ButtonAppearance = appearance170;
            this.mainGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.mainGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance171.BackColor = System.Drawing.Color.White;
            this.mainGrid.DisplayLayout.Appearance = appearance171;
            #endregion
        }

        #endregion
    }
}
