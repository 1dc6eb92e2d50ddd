using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Collections.Generic;
using System.Diagnostics;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDataSource;


namespace BrivaDex
{
    public partial class BLAidCaseCompletionControl : System.Windows.Forms.UserControl, BLAidViewInterface.IFrameControl, BrivaDex.IClientClaimsConsumer, IStandardFeeUpdate
    {
        /// <summary>
        /// Outcome rows carry a Period and an int ClaimClass of 0 or 1, and each class has one
        /// codeless "None" row. claimDataSource is read-only and gets columns only.
        /// </summary>
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BLAidCaseCompletionControl));
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook3 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Period");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ClaimClass");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Period");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimClass");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook4 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Period");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ClaimClass");
            ((Infragistics.Win.AppearanceBase)(appearance25)).BorderColor = System.Drawing.Color.Transparent;
            ((Infragistics.Win.AppearanceBase)(appearance25)).FontData.Name = "Verdana";
            this.outcomeCombo.DisplayLayout.Override.CellAppearance = appearance25;
            ((Infragistics.Win.AppearanceBase)(appearance21)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            ((Infragistics.Win.AppearanceBase)(appearance21)).ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance50.ImageBackground")));
            ((Infragistics.Win.AppearanceBase)(appearance21)).ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            ((Infragistics.Win.AppearanceBase)(appearance21)).ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.outcomeCombo.DisplayLayout.Override.CellButtonAppearance = appearance21;
            ((Infragistics.Win.AppearanceBase)(appearance22)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.outcomeCombo.DisplayLayout.Override.FilterCellAppearance = appearance22;
            ((Infragistics.Win.AppearanceBase)(appearance23)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            ((Infragistics.Win.AppearanceBase)(appearance23)).ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance52.ImageBackground")));
            ((Infragistics.Win.AppearanceBase)(appearance23)).ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.outcomeCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance23;
            ((Infragistics.Win.AppearanceBase)(appearance24)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            ((Infragistics.Win.AppearanceBase)(appearance24)).BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.outcomeCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance24;
            ((Infragistics.Win.AppearanceBase)(appearance3)).BackGradientStyle = Infragistics.Win.GradientStyle.None;
            ((Infragistics.Win.AppearanceBase)(appearance3)).FontData.BoldAsString = "True";
            ((Infragistics.Win.AppearanceBase)(appearance3)).FontData.Name = "Trebuchet MS";
            ((Infragistics.Win.AppearanceBase)(appearance3)).FontData.SizeInPoints = 10F;
            ((Infragistics.Win.AppearanceBase)(appearance3)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            ((Infragistics.Win.AppearanceBase)(appearance3)).ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance54.ImageBackground")));
            ((Infragistics.Win.AppearanceBase)(appearance3)).ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            ((Infragistics.Win.AppearanceBase)(appearance3)).TextHAlignAsString = "Left";
            ((Infragistics.Win.AppearanceBase)(appearance3)).ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.outcomeCombo.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.outcomeCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            ((Infragistics.Win.AppearanceBase)(appearance4)).BorderColor = System.Drawing.Color.Transparent;
            this.outcomeCombo.DisplayLayout.Override.RowAppearance = appearance4;
            ((Infragistics.Win.AppearanceBase)(appearance5)).BackColor = System.Drawing.Color.White;
            this.outcomeCombo.DisplayLayout.Override.RowSelectorAppearance = appearance5;
            ((Infragistics.Win.AppearanceBase)(appearance50)).BorderColor = System.Drawing.Color.Transparent;
            ((Infragistics.Win.AppearanceBase)(appearance50)).ForeColor = System.Drawing.Color.Black;
            this.outcomeCombo.DisplayLayout.Override.SelectedCellAppearance = appearance50;
            ((Infragistics.Win.AppearanceBase)(appearance52)).BorderColor = System.Drawing.Color.Transparent;
            ((Infragistics.Win.AppearanceBase)(appearance52)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            ((Infragistics.Win.AppearanceBase)(appearance52)).ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance58.ImageBackground")));
            ((Infragistics.Win.AppearanceBase)(appearance52)).ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            ((Infragistics.Win.AppearanceBase)(appearance52)).ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.outcomeCombo.DisplayLayout.Override.SelectedRowAppearance = appearance52;
            ((Infragistics.Win.AppearanceBase)(appearance6)).ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            ((Infragistics.Win.AppearanceBase)(appearance6)).ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.Appearance = appearance6;
            ((Infragistics.Win.AppearanceBase)(appearance7)).ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance60.ImageBackground")));
            ((Infragistics.Win.AppearanceBase)(appearance7)).ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook3.AppearanceHorizontal = appearance7;
            ((Infragistics.Win.AppearanceBase)(appearance54)).ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance61.ImageBackground")));
            ((Infragistics.Win.AppearanceBase)(appearance54)).ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            ((Infragistics.Win.AppearanceBase)(appearance54)).ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.AppearanceVertical = appearance54;
            ((Infragistics.Win.AppearanceBase)(appearance8)).ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance62.ImageBackground")));
            ((Infragistics.Win.AppearanceBase)(appearance8)).ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook3.TrackAppearanceHorizontal = appearance8;
            ((Infragistics.Win.AppearanceBase)(appearance27)).ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance63.ImageBackground")));
            ((Infragistics.Win.AppearanceBase)(appearance27)).ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            ((Infragistics.Win.AppearanceBase)(appearance27)).ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.TrackAppearanceVertical = appearance27;
            this.outcomeCombo.DisplayLayout.ScrollBarLook = scrollBarLook3;
            this.outcomeCombo.DisplayMember = "Code";
            this.outcomeCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.outcomeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.outcomeCombo.Location = new System.Drawing.Point(118, 66);
            this.outcomeCombo.MaxDropDownItems = 20;
            this.outcomeCombo.MinDropDownItems = 10;
            this.outcomeCombo.Name = "outcomeCombo";
            this.outcomeCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.outcomeCombo.Size = new System.Drawing.Size(144, 22);
            this.outcomeCombo.TabIndex = 6;
            this.outcomeCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.outcomeCombo.ValueMember = "Code";
            this.outcomeDataSource.AllowAdd = false;
            ultraDataColumn5.DataType = typeof(int);
            this.outcomeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn5});
            this.outcomeDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CN01",
                                    "Description",
                                    "No further instructions",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CN02",
                                    "Description",
                                    "Change of solicitor",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CN03",
                                    "Description",
                                    "Client not a suspect",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CN04",
                                    "Description",
                                    "No further action",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CN05",
                                    "Description",
                                    "Simple caution, reprimand, warning",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CN06",
                                    "Description",
                                    "Charge, summons or reported for summons",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CN07",
                                    "Description",
                                    "Conditional caution",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CN08",
                                    "Description",
                                    "Fixed penalty notice",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "A1",
                                    "Description",
                                    "No further instructions",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "B1",
                                    "Description",
                                    "Change of solicitor",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "C1",
                                    "Description",
                                    "Client not a suspect",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "D1",
                                    "Description",
                                    "No further action",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "E1",
                                    "Description",
                                    "Simple caution, reprimand, warning",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "F1",
                                    "Description",
                                    "Charge, summons or reported for summons",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "G1",
                                    "Description",
                                    "Conditional caution",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "H1",
                                    "Description",
                                    "Fixed penalty notice",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP01",
                                    "Description",
                                    "Arrest warrant issued/adjourned indefinitely",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP02",
                                    "Description",
                                    "Change of solicitor",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP03",
                                    "Description",
                                    "Representation order withdrawn",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP04",
                                    "Description",
                                    "Trial: acquitted",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP05",
                                    "Description",
                                    "Trial: mixed verdicts",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP06",
                                    "Description",
                                    "Trial: convicted",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP07",
                                    "Description",
                                    "Discontinued (before any pleas entered)",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP08",
                                    "Description",
                                    "Discontinued (after pleas entered)",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP09",
                                    "Description",
                                    "Guilty plea to all charges put – not listed for trial",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP10",
                                    "Description",
                                    "Guilty plea to all charges put after case listed for trial",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP11",
                                    "Description",
                                    "Guilty plea to substitute charges put – after case listed for trial",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP12",
                                    "Description",
                                    "Mix of guilty plea(s) and discontinuance – Not listed for trial",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP13",
                                    "Description",
                                    "Mix of guilty plea(s) and discontinuance – listed for trial",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP16",
                                    "Description",
                                    "Committal: discharged",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP17",
                                    "Description",
                                    "Extradition",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP18",
                                    "Description",
                                    "Case remitted from Crown to magistrates’ court for sentencing",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP19",
                                    "Description",
                                    "Deferred sentence",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP20",
                                    "Description",
                                    "Granted anti-social behaviour order / sexual offences order / other order",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP21",
                                    "Description",
                                    "Part-granted anti-social behaviour order/ sexual offences order / other o" +
                                        "rder",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP22",
                                    "Description",
                                    "Refused anti-social behaviour order/ sexual offences order / other order",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP23",
                                    "Description",
                                    "Varied anti-social behaviour order/ sexual offences order / other order",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP24",
                                    "Description",
                                    "Discharged anti-social behaviour order/ sexual offences order / other or" +
                                        "der",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "A2",
                                    "Description",
                                    "Arrest warrant issued/adjourned indefinitely",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "B2",
                                    "Description",
                                    "Change of solicitor",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "C2",
                                    "Description",
                                    "Representation order withdrawn",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "D2",
                                    "Description",
                                    "Trial: acquitted",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "E2",
                                    "Description",
                                    "Trial: mixed verdicts",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "F2",
                                    "Description",
                                    "Trial: convicted",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "G2",
                                    "Description",
                                    "Discontinued (before any pleas entered)",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "H2",
                                    "Description",
                                    "Discontinued (after pleas entered)",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "I2",
                                    "Description",
                                    "Guilty plea to all charges put – not listed for trial",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "J2",
                                    "Description",
                                    "Guilty plea to all charges put after case listed for trial",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "K2",
                                    "Description",
                                    "Mix of guilty plea(s) and discontinuance – Not listed for trial",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "L2",
                                    "Description",
                                    "Mix of guilty plea(s) and discontinuance – listed for trial",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "M2",
                                    "Description",
                                    "Committal: election",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "N2",
                                    "Description",
                                    "Committal/transfer: direction",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "O2",
                                    "Description",
                                    "Committal: discharged",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "P2",
                                    "Description",
                                    "Extradition",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "Z2",
                                    "Description",
                                    "Matter concluded on or before 16 May 2004 and reported on or after 17 May" +
                                        " 2004",
                                    "Period",
                                    "Pre 1/Apr/07",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP25",
                                    "Description",
                                    "Committal: Election",
                                    "Period",
                                    "Post 6/Apr/10",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Code",
                                    "CP26",
                                    "Description",
                                    "Committal/Transfer: Direction",
                                    "Period",
                                    "Post 6/Apr/10",
                                    "ClaimClass",
                                    1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Description",
                                    "None",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                                    "Description",
                                    "None",
                                    "Period",
                                    "Post 1/Apr/07",
                                    "ClaimClass",
                                    1})});
            // 
            // vatInfoLabel
            // 
            this.vatInfoLabel.ForeColor = System.Drawing.Color.Red;
            this.vatInfoLabel.Location = new System.Drawing.Point(22, 284);
            this.vatInfoLabel.Name = "vatInfoLabel";
            this.vatInfoLabel.Size = new System.Drawing.Size(240, 55);
            this.vatInfoLabel.TabIndex = 19;
            this.vatInfoLabel.Text = "Please select the conclusion date first to ensure correct VAT calculations. If th" +
                "is is not done then use recalculate to correct any VAT issues";
            // 
            // claimCombo
            // 
            this.claimCombo.CheckedListSettings.CheckStateMember = "";
            this.claimCombo.DataMember = "Band 0";
            this.claimCombo.DataSource = this.claimDataSource;
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.claimCombo.DisplayLayout.AddNewBox.Appearance = appearance35;
            this.claimCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance36.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance23.ImageBackground")));
            appearance36.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance36.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance36.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.claimCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance36;
            this.claimCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.claimCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            appearance37.BackColor = System.Drawing.Color.White;
            this.claimCombo.DisplayLayout.Appearance = appearance37;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 75;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 400;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 100;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn5});
            this.claimCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance38.FontData.Name = "Trebuchet MS";
            appearance38.FontData.SizeInPoints = 9F;
            appearance38.ForeColor = System.Drawing.Color.White;
            appearance38.TextHAlignAsString = "Right";
            this.claimCombo.DisplayLayout.CaptionAppearance = appearance38;
            this.claimCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("claimCombo.DisplayLayout.FixedHeaderOffImage")));
            this.claimCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("claimCombo.DisplayLayout.FixedHeaderOnImage")));
            this.claimCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("claimCombo.DisplayLayout.FixedRowOffImage")));
            this.claimCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("claimCombo.DisplayLayout.FixedRowOnImage")));
            appearance39.FontData.BoldAsString = "True";
            appearance39.FontData.Name = "Trebuchet MS";
            appearance39.FontData.SizeInPoints = 10F;
            appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance39.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance26.ImageBackground")));
            appearance39.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance39.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.claimCombo.DisplayLayout.GroupByBox.Appearance = appearance39;
            this.claimCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.claimCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.claimCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Solid;
            this.claimCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.claimCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            appearance40.BackColor = System.Drawing.Color.Transparent;
            this.claimCombo.DisplayLayout.Override.CardAreaAppearance = appearance40;
            appearance41.BorderColor = System.Drawing.Color.Transparent;
            appearance41.FontData.Name = "Verdana";
            this.claimCombo.DisplayLayout.Override.CellAppearance = appearance41;
            appearance42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance42.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance29.ImageBackground")));
            appearance42.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance42.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.claimCombo.DisplayLayout.Override.CellButtonAppearance = appearance42;
            appearance44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.claimCombo.DisplayLayout.Override.FilterCellAppearance = appearance44;
            appearance45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance45.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance31.ImageBackground")));
            appearance45.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.claimCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance45;
            appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance46.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.claimCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance46;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance47.FontData.BoldAsString = "True";
            appearance47.FontData.Name = "Trebuchet MS";
            appearance47.FontData.SizeInPoints = 10F;
            appearance47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance47.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance33.ImageBackground")));
            appearance47.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance47.TextHAlignAsString = "Left";
            appearance47.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.claimCombo.DisplayLayout.Override.HeaderAppearance = appearance47;
            this.claimCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance48.BorderColor = System.Drawing.Color.Transparent;
            this.claimCombo.DisplayLayout.Override.RowAppearance = appearance48;
            appearance49.BackColor = System.Drawing.Color.White;
            this.claimCombo.DisplayLayout.Override.RowSelectorAppearance = appearance49;
            appearance55.BorderColor = System.Drawing.Color.Transparent;
            appearance55.ForeColor = System.Drawing.Color.Black;
            this.claimCombo.DisplayLayout.Override.SelectedCellAppearance = appearance55;
            appearance56.BorderColor = System.Drawing.Color.Transparent;
            appearance56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance56.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance37.ImageBackground")));
            appearance56.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance56.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.claimCombo.DisplayLayout.Override.SelectedRowAppearance = appearance56;
            appearance59.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance59.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook4.Appearance = appearance59;
            appearance60.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance39.ImageBackground")));
            appearance60.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook4.AppearanceHorizontal = appearance60;
            appearance61.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance40.ImageBackground")));
            appearance61.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance61.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook4.AppearanceVertical = appearance61;
            appearance62.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance41.ImageBackground")));
            appearance62.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook4.TrackAppearanceHorizontal = appearance62;
            appearance63.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance42.ImageBackground")));
            appearance63.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance63.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook4.TrackAppearanceVertical = appearance63;
            this.claimCombo.DisplayLayout.ScrollBarLook = scrollBarLook4;
            this.claimCombo.DisplayMember = "Code";
            this.claimCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.claimCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.claimCombo.Location = new System.Drawing.Point(118, 39);
            this.claimCombo.MaxDropDownItems = 20;
            this.claimCombo.MinDropDownItems = 10;
            this.claimCombo.Name = "claimCombo";
            this.claimCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.claimCombo.Size = new System.Drawing.Size(144, 22);
            this.claimCombo.TabIndex = 4;
            this.claimCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.claimCombo.ValueMember = "Code";
            this.claimCombo.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.claimCombo_RowSelected);
            this.claimCombo.ValueChanged += new System.EventHandler(this.claimCombo_ValueChanged);
            this.claimDataSource.AllowAdd = false;
            this.claimDataSource.AllowDelete = false;
            ultraDataColumn10.DataType = typeof(int);
            this.claimDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn10});
            this.claimDataSource.ReadOnly = true;
        }
    }
}
