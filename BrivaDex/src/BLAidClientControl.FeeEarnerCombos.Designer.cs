using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValreRo;
using BLAidViewInterface;
using BLAidClientDetails;
using ValbeRia;
using BLAidClientRecords;
using ZalraTro;
using AlbeZo;
using BLAidSupplierDetailsInterface;
using PelmeRa;
using MelbeNor;
using MelveTra;
using BrabeVex;
using TorviRen;
using TeldaLin;

using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;



namespace BrivaDex
{
    public partial class BLAidClientControl : System.Windows.Forms.UserControl, AlbeZo.IFeeEarnerConsumer, BLAidViewInterface.IFrameControl, BLAidClientDetails.IClientDetailsConsumer, BLAidClientRecords.IClientRecordsConsumer, IClaimViewer, TeldaLin.IDiagnosticsDisplay

    // Client Manager Class

    /* <summary>
     * Class definition of ClientManager
     * </summary>
     */
    {

        #region Designer Code

        /// <summary>
        /// Lays out the minutes, fee earner and hearing type pickers. Band keys "ClientDetails" and
        /// "Band 0" and the column keys must match the bound data's names, or the set captions,
        /// widths, order and hidden columns are not applied.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BLAidClientControl));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ClientDetails", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UFN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficeClientCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Surname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintCDS1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentCosts");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostLimit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostFlagValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateOfBirth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NationalInsuranceNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaritalStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentAddress1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentAddress2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Town");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("County");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Postcode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IncomeSupport1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumberDependents");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientSavings");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartnerSavings");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IncomeSupport2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientIncome");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartnerIncome");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IncomeTax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NationalInsurance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartnerDeductions");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttendenceAllowance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Dependents15OrUnder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Dependents16OrOver");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Synchronized");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EthnicOrigin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisabilityStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientDetailsLastUpdate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientDetailsArchive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IncludePartner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartnerIncomeTax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartnerNationalInsurance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Deleted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimClass");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gender");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UFNDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EarnerReference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientDetailsLastEditor");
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
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HearingCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HearingDescription");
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
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook3 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.minCombo.DisplayLayout.Override.FilterCellAppearance = appearance1;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance73.ImageBackground")));
            appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.minCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.minCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance3;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance4.FontData.BoldAsString = "True";
            appearance4.FontData.Name = "Trebuchet MS";
            appearance4.FontData.SizeInPoints = 10F;
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance75.ImageBackground")));
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance4.TextHAlignAsString = "Left";
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.minCombo.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.minCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.minCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance5.BorderColor = System.Drawing.Color.Transparent;
            this.minCombo.DisplayLayout.Override.RowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.White;
            this.minCombo.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.minCombo.DisplayLayout.Override.SelectedCellAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Transparent;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance8.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance79.ImageBackground")));
            appearance8.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance8.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.minCombo.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            appearance9.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance9.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance9;
            appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance81.ImageBackground")));
            appearance10.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance10;
            appearance11.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance82.ImageBackground")));
            appearance11.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance11.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance11;
            appearance12.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance83.ImageBackground")));
            appearance12.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance12;
            appearance13.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance84.ImageBackground")));
            appearance13.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance13.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance13;
            this.minCombo.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.minCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.minCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.minCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.minCombo.DisplayMember = "Minutes";
            this.minCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXPDropDown;
            this.minCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.minCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.minCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.minCombo.Location = new System.Drawing.Point(258, 61);
            this.minCombo.MaxDropDownItems = 10;
            this.minCombo.MinDropDownItems = 10;
            this.minCombo.Name = "minCombo";
            this.minCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.minCombo.Size = new System.Drawing.Size(79, 23);
            this.minCombo.TabIndex = 9;
            this.minCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.minCombo.ValueMember = "Minutes";
            // 
            // feeEarnerCombo
            // 
            this.feeEarnerCombo.AutoSize = false;
            this.feeEarnerCombo.CheckedListSettings.CheckStateMember = "";
            this.addPanel.SetColumnSpan(this.feeEarnerCombo, 3);
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.feeEarnerCombo.DisplayLayout.AddNewBox.Appearance = appearance14;
            this.feeEarnerCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance15.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance15.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            appearance15.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance15.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.feeEarnerCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance15;
            this.feeEarnerCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.feeEarnerCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            appearance16.BackColor = System.Drawing.Color.White;
            this.feeEarnerCombo.DisplayLayout.Appearance = appearance16;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.Header.Caption = "First Name";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn13.Header.VisiblePosition = 14;
            ultraGridColumn14.Header.VisiblePosition = 15;
            ultraGridColumn15.Header.VisiblePosition = 16;
            ultraGridColumn16.Header.VisiblePosition = 17;
            ultraGridColumn17.Header.VisiblePosition = 18;
            ultraGridColumn18.Header.VisiblePosition = 19;
            ultraGridColumn19.Header.VisiblePosition = 20;
            ultraGridColumn20.Header.VisiblePosition = 21;
            ultraGridColumn21.Header.VisiblePosition = 22;
            ultraGridColumn22.Header.VisiblePosition = 23;
            ultraGridColumn23.Header.VisiblePosition = 24;
            ultraGridColumn24.Header.VisiblePosition = 25;
            ultraGridColumn25.Header.VisiblePosition = 26;
            ultraGridColumn26.Header.VisiblePosition = 27;
            ultraGridColumn27.Header.VisiblePosition = 28;
            ultraGridColumn28.Header.VisiblePosition = 29;
            ultraGridColumn29.Header.VisiblePosition = 30;
            ultraGridColumn30.Header.VisiblePosition = 31;
            ultraGridColumn31.Header.VisiblePosition = 32;
            ultraGridColumn32.Header.VisiblePosition = 33;
            ultraGridColumn33.Header.VisiblePosition = 34;
            ultraGridColumn34.Header.VisiblePosition = 35;
            ultraGridColumn35.Header.VisiblePosition = 36;
            ultraGridColumn36.Header.VisiblePosition = 37;
            ultraGridColumn37.Header.VisiblePosition = 38;
            ultraGridColumn38.Header.VisiblePosition = 39;
            ultraGridColumn39.Header.VisiblePosition = 40;
            ultraGridColumn40.Header.VisiblePosition = 10;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 41;
            ultraGridColumn42.Header.VisiblePosition = 42;
            ultraGridColumn43.Header.VisiblePosition = 43;
            ultraGridColumn44.Header.Caption = "Ref";
            ultraGridColumn44.Header.VisiblePosition = 1;
            ultraGridColumn45.Header.VisiblePosition = 44;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45});
            this.feeEarnerCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance17.FontData.Name = "Trebuchet MS";
            appearance17.FontData.SizeInPoints = 9F;
            appearance17.ForeColor = System.Drawing.Color.White;
            appearance17.TextHAlignAsString = "Right";
            this.feeEarnerCombo.DisplayLayout.CaptionAppearance = appearance17;
            this.feeEarnerCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("feeEarnerCombo.DisplayLayout.FixedHeaderOffImage")));
            this.feeEarnerCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("feeEarnerCombo.DisplayLayout.FixedHeaderOnImage")));
            this.feeEarnerCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("feeEarnerCombo.DisplayLayout.FixedRowOffImage")));
            this.feeEarnerCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("feeEarnerCombo.DisplayLayout.FixedRowOnImage")));
            appearance18.FontData.BoldAsString = "True";
            appearance18.FontData.Name = "Trebuchet MS";
            appearance18.FontData.SizeInPoints = 10F;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            appearance18.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance18.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.feeEarnerCombo.DisplayLayout.GroupByBox.Appearance = appearance18;
            this.feeEarnerCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.feeEarnerCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.feeEarnerCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.feeEarnerCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.feeEarnerCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.feeEarnerCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.feeEarnerCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.feeEarnerCombo.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Transparent;
            appearance20.FontData.Name = "Verdana";
            this.feeEarnerCombo.DisplayLayout.Override.CellAppearance = appearance20;
            appearance21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
            appearance21.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance21.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.feeEarnerCombo.DisplayLayout.Override.CellButtonAppearance = appearance21;
            this.feeEarnerCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.feeEarnerCombo.DisplayLayout.Override.FilterCellAppearance = appearance22;
            appearance23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance23.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance10.ImageBackground")));
            appearance23.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.feeEarnerCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance24.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.feeEarnerCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance24;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance25.FontData.BoldAsString = "True";
            appearance25.FontData.Name = "Trebuchet MS";
            appearance25.FontData.SizeInPoints = 10F;
            appearance25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance25.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance12.ImageBackground")));
            appearance25.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance25.TextHAlignAsString = "Left";
            appearance25.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.feeEarnerCombo.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.feeEarnerCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.feeEarnerCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance26.BorderColor = System.Drawing.Color.Transparent;
            this.feeEarnerCombo.DisplayLayout.Override.RowAppearance = appearance26;
            appearance27.BackColor = System.Drawing.Color.White;
            this.feeEarnerCombo.DisplayLayout.Override.RowSelectorAppearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.Transparent;
            appearance28.ForeColor = System.Drawing.Color.Black;
            this.feeEarnerCombo.DisplayLayout.Override.SelectedCellAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Transparent;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance29.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance16.ImageBackground")));
            appearance29.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance29.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.feeEarnerCombo.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            appearance30.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance30.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.Appearance = appearance30;
            appearance31.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance18.ImageBackground")));
            appearance31.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook2.AppearanceHorizontal = appearance31;
            appearance32.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
            appearance32.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance32.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.AppearanceVertical = appearance32;
            appearance33.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance20.ImageBackground")));
            appearance33.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook2.TrackAppearanceHorizontal = appearance33;
            appearance34.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
            appearance34.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance34.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.TrackAppearanceVertical = appearance34;
            this.feeEarnerCombo.DisplayLayout.ScrollBarLook = scrollBarLook2;
            this.feeEarnerCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.feeEarnerCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.feeEarnerCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.feeEarnerCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXPDropDown;
            this.feeEarnerCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.feeEarnerCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.feeEarnerCombo.Location = new System.Drawing.Point(428, 32);
            this.feeEarnerCombo.Name = "feeEarnerCombo";
            this.feeEarnerCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.feeEarnerCombo.Size = new System.Drawing.Size(249, 23);
            this.feeEarnerCombo.TabIndex = 5;
            this.feeEarnerCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.feeEarnerCombo.ValueChanged += new System.EventHandler(this.feeEarnerCombo_ValueChanged);
            // 
            // hearingTypeLabel
            // 
            appearance35.TextHAlignAsString = "Right";
            appearance35.TextVAlignAsString = "Middle";
            this.hearingTypeLabel.Appearance = appearance35;
            this.hearingTypeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hearingTypeLabel.Location = new System.Drawing.Point(3, 119);
            this.hearingTypeLabel.Name = "hearingTypeLabel";
            this.hearingTypeLabel.Size = new System.Drawing.Size(79, 24);
            this.hearingTypeLabel.TabIndex = 20;
            this.hearingTypeLabel.Text = "Hearing Type:";
            this.hearingTypeLabel.WrapText = false;
            // 
            // hearingTypeCombo
            // 
            this.hearingTypeCombo.AutoSize = false;
            this.hearingTypeCombo.CheckedListSettings.CheckStateMember = "";
            this.hearingTypeCombo.DataMember = "Band 0";
            this.hearingTypeCombo.DataSource = this.hearingTypeDataSource;
            appearance36.BackColor = System.Drawing.Color.White;
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.hearingTypeCombo.DisplayLayout.AddNewBox.Appearance = appearance36;
            this.hearingTypeCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance37.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance86.ImageBackground")));
            appearance37.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            appearance37.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance37.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.hearingTypeCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance37;
            this.hearingTypeCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.hearingTypeCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            appearance38.BackColor = System.Drawing.Color.White;
            this.hearingTypeCombo.DisplayLayout.Appearance = appearance38;
            ultraGridColumn46.Header.Caption = "Code";
            ultraGridColumn46.Header.VisiblePosition = 0;
            ultraGridColumn46.Width = 60;
            ultraGridColumn47.Header.Caption = "Description";
            ultraGridColumn47.Header.VisiblePosition = 1;
            ultraGridColumn47.Width = 500;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn46,
            ultraGridColumn47});
            this.hearingTypeCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance39.FontData.Name = "Trebuchet MS";
            appearance39.FontData.SizeInPoints = 9F;
            appearance39.ForeColor = System.Drawing.Color.White;
            appearance39.TextHAlignAsString = "Right";
            this.hearingTypeCombo.DisplayLayout.CaptionAppearance = appearance39;
            this.hearingTypeCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("hearingTypeCombo.DisplayLayout.FixedHeaderOffImage")));
            this.hearingTypeCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("hearingTypeCombo.DisplayLayout.FixedHeaderOnImage")));
            this.hearingTypeCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("hearingTypeCombo.DisplayLayout.FixedRowOffImage")));
            this.hearingTypeCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("hearingTypeCombo.DisplayLayout.FixedRowOnImage")));
            appearance40.FontData.BoldAsString = "True";
            appearance40.FontData.Name = "Trebuchet MS";
            appearance40.FontData.SizeInPoints = 10F;
            appearance40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance40.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance89.ImageBackground")));
            appearance40.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance40.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.hearingTypeCombo.DisplayLayout.GroupByBox.Appearance = appearance40;
            this.hearingTypeCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.hearingTypeCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.hearingTypeCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.hearingTypeCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.hearingTypeCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.hearingTypeCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.hearingTypeCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            appearance41.BackColor = System.Drawing.Color.Transparent;
            this.hearingTypeCombo.DisplayLayout.Override.CardAreaAppearance = appearance41;
            appearance42.BorderColor = System.Drawing.Color.Transparent;
            appearance42.FontData.Name = "Verdana";
            this.hearingTypeCombo.DisplayLayout.Override.CellAppearance = appearance42;
            appearance43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance43.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance92.ImageBackground")));
            appearance43.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance43.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.hearingTypeCombo.DisplayLayout.Override.CellButtonAppearance = appearance43;
            this.hearingTypeCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.hearingTypeCombo.DisplayLayout.Override.FilterCellAppearance = appearance44;
            appearance45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance45.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance94.ImageBackground")));
            appearance45.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.hearingTypeCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance45;
            appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance46.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.hearingTypeCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance46;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance47.FontData.BoldAsString = "True";
            appearance47.FontData.Name = "Trebuchet MS";
            appearance47.FontData.SizeInPoints = 10F;
            appearance47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance47.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance96.ImageBackground")));
            appearance47.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance47.TextHAlignAsString = "Left";
            appearance47.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.hearingTypeCombo.DisplayLayout.Override.HeaderAppearance = appearance47;
            this.hearingTypeCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.hearingTypeCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance48.BorderColor = System.Drawing.Color.Transparent;
            this.hearingTypeCombo.DisplayLayout.Override.RowAppearance = appearance48;
            appearance49.BackColor = System.Drawing.Color.White;
            this.hearingTypeCombo.DisplayLayout.Override.RowSelectorAppearance = appearance49;
            appearance50.BorderColor = System.Drawing.Color.Transparent;
            appearance50.ForeColor = System.Drawing.Color.Black;
            this.hearingTypeCombo.DisplayLayout.Override.SelectedCellAppearance = appearance50;
            appearance51.BorderColor = System.Drawing.Color.Transparent;
            appearance51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance51.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance100.ImageBackground")));
            appearance51.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance51.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.hearingTypeCombo.DisplayLayout.Override.SelectedRowAppearance = appearance51;
            appearance52.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance52.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.Appearance = appearance52;
            appearance53.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance102.ImageBackground")));
            appearance53.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook3.AppearanceHorizontal = appearance53;
            appearance54.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance103.ImageBackground")));
            appearance54.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance54.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.AppearanceVertical = appearance54;
            appearance55.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance104.ImageBackground")));
            appearance55.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook3.TrackAppearanceHorizontal = appearance55;
            appearance56.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance105.ImageBackground")));
            appearance56.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance56.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.TrackAppearanceVertical = appearance56;
            this.hearingTypeCombo.DisplayLayout.ScrollBarLook = scrollBarLook3;
            this.hearingTypeCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.hearingTypeCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.hearingTypeCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.hearingTypeCombo.DisplayMember = "HearingCode";
            this.hearingTypeCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXPDropDown;
            this.hearingTypeCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hearingTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.hearingTypeCombo.Location = new System.Drawing.Point(88, 119);
            this.hearingTypeCombo.MaxDropDownItems = 12;
            this.hearingTypeCombo.Name = "hearingTypeCombo";
            this.hearingTypeCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.hearingTypeCombo.Size = new System.Drawing.Size(79, 24);
            this.hearingTypeCombo.TabIndex = 21;
            this.hearingTypeCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.hearingTypeCombo.ValueMember = "HearingCode";
            // 
            // mileageEditor
            // 
            this.mileageEditor.AutoSize = false;
            this.mileageEditor.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.mileageEditor.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        #endregion
    }
}
