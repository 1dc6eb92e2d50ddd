using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Security;
using BrabeVex;
using ZalraTro;

using BrivaDex;
using BLAidClientRecords;
using ValbeRia;
using BLAidClientDetails;
using MiviTro;
using JalvaVo;
using Infragistics.Win.UltraWinGrid;
using TeldaLin;


namespace BrivaDex
{
    public partial class BLAidClientControl

    {

        /// <summary>
        /// Builds the Claims grid, which one instance serves for both Current and Archived tabs,
        /// plus the totals labels and ribbon.
        /// </summary>
        void InitializeComponentPart4()

        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BLAidClientControl));

            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Claims", -1);

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecordID");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WorkStationID");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UFN");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EarnerReference");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostID");

            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeTakenHr");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeTakenMin");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mileage");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rate");

            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cost");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Comment");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HearingType");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndividualCode");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Synchronized");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimsLastUpdate");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimsArchive");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Enhanced");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnhancedPercentage");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetterType");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Letter");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Printed");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimsLastEditor");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimsCreationDate");

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimsCreatedBy");


            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P", 0);

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("D", 1);

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("T", 2);

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("W", 3);

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommentButton", 4);

            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentButton", 5);

          
           
            Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();

            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();

            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();

            Infragistics.Win.Appearance appearance195 = new Infragistics.Win.Appearance();

            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();

            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CostID");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EarnerReference");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TimeTakenHr");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TimeTakenMin");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mileage");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cost");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Count");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CommentButton");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Comment");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LetterType");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Letter");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Printed");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HearingType");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IndividualCode");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Enhanced");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EnhancedPercentage");

            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RecordID");


            
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("Client");

            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Record");

            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");

            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolCopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");

            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolPaste = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");

            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Storage");

            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolUpdate = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");

            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRollback = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");

            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Visibility");

            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolArchive = new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive");

            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRestore = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");

            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Output");

            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolExport = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");

            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClientReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClientReport");

            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolShortClientReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShortClientReport");

            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolFileNote = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileNote");

            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolPrintGrid = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");

            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroupOptions = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Optiona");

            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolResetGrid = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid");

            


            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            ultraGridColumn1.Header.VisiblePosition = 1;

            ultraGridColumn1.Hidden = true;

            ultraGridColumn2.Header.VisiblePosition = 2;

            ultraGridColumn2.Hidden = true;

            ultraGridColumn3.Header.VisiblePosition = 3;

            ultraGridColumn3.Hidden = true;

            ultraGridColumn4.EditorComponent = gridFeeEarnerCombo;

            ultraGridColumn4.Header.Caption = "Earner";

            ultraGridColumn4.Header.VisiblePosition = 6;

            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            appearance176.BackColor2 = System.Drawing.Color.FromArgb(216, 228, 248);

            appearance176.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;

            ultraGridColumn5.CellAppearance = appearance176;

            ultraGridColumn5.EditorComponent = gridCostCodeCombo;

            ultraGridColumn5.Header.Caption = "Cost Code";

            ultraGridColumn5.Header.VisiblePosition = 5;

            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            ultraGridColumn6.Format = "dd/M/yyyy";

            ultraGridColumn6.Header.VisiblePosition = 4;

            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;

            ultraGridColumn7.EditorComponent = gridHrCombo;

            ultraGridColumn7.Header.Caption = "Hours";

            ultraGridColumn7.Header.VisiblePosition = 7;

            ultraGridColumn7.MaxValue = 24;

            ultraGridColumn7.MinValue = 0;

            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            ultraGridColumn8.EditorComponent = gridMinCombo;

            ultraGridColumn8.Header.Caption = "Mins";

            ultraGridColumn8.Header.VisiblePosition = 8;

            ultraGridColumn8.MaxValue = 59;

            ultraGridColumn8.MinValue = 0;

            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            ultraGridColumn9.Header.Caption = "Miles";

            ultraGridColumn9.Header.VisiblePosition = 9;

            ultraGridColumn9.MinValue = 0;

            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.SpinButtons;

            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance177.BackColor2 = System.Drawing.Color.FromArgb(216, 228, 248);

            appearance177.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;

            ultraGridColumn10.CellAppearance = appearance177;

            
            ultraGridColumn10.Header.VisiblePosition = 10;

            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;

            ultraGridColumn11.Header.VisiblePosition = 11;

            ultraGridColumn11.MinValue = 0;

            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleWithSpinButtons;

            ultraGridColumn12.EditorComponent = mainGridCommentEditor;

            ultraGridColumn12.Header.VisiblePosition = 12;

            ultraGridColumn13.EditorComponent = gridHearingTypeCombo;

            ultraGridColumn13.Header.Caption = "Hearing Type";

            ultraGridColumn13.Header.VisiblePosition = 15;

            ultraGridColumn13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;

            ultraGridColumn14.EditorComponent = gridIndividualCodeCombo;

            ultraGridColumn14.Header.Caption = "Indiv Code";

            ultraGridColumn14.Header.VisiblePosition = 16;

            ultraGridColumn14.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;

            ultraGridColumn15.Header.VisiblePosition = 18;

            ultraGridColumn15.Hidden = true;

            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            ultraGridColumn16.Format = "dd/MM/yy HH:mm:ss";

            ultraGridColumn16.Header.Caption = "Last Update";

            ultraGridColumn16.Header.VisiblePosition = 0;

            ultraGridColumn16.Hidden = true;

            ultraGridColumn17.Header.VisiblePosition = 17;

            ultraGridColumn17.Hidden = true;

            ultraGridColumn18.Header.VisiblePosition = 20;

            ultraGridColumn18.Hidden = true;

            ultraGridColumn19.Header.VisiblePosition = 19;

            ultraGridColumn19.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

            ultraGridColumn20.EditorComponent = gridEnhancedCombo;

            ultraGridColumn20.Header.Caption = "Enh %";

            ultraGridColumn20.Header.VisiblePosition = 21;

            ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            ultraGridColumn21.Header.VisiblePosition = 23;

            ultraGridColumn21.Hidden = true;

            ultraGridColumn22.Header.VisiblePosition = 24;

            ultraGridColumn22.Hidden = true;

            ultraGridColumn23.Header.VisiblePosition = 22;

            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            ultraGridColumn24.Header.Caption = "Last Editor";

            ultraGridColumn24.Header.VisiblePosition = 25;

            ultraGridColumn24.Hidden = true;

            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            ultraGridColumn25.Format = "dd/MM/yy HH:mm:ss";

            ultraGridColumn25.Header.Caption = "Creation Date";

            ultraGridColumn25.Header.VisiblePosition = 27;

            ultraGridColumn25.Hidden = true;

            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            ultraGridColumn26.Header.Caption = "Created By";

            ultraGridColumn26.Header.VisiblePosition = 26;

            ultraGridColumn26.Hidden = true;

            ultraGridColumn27.Header.VisiblePosition = 28;

            ultraGridColumn27.Hidden = true;

            ultraGridColumn28.Header.VisiblePosition = 29;

            ultraGridColumn28.Hidden = true;

            ultraGridColumn29.Header.VisiblePosition = 30;

            ultraGridColumn29.Hidden = true;

            ultraGridColumn30.Header.VisiblePosition = 31;

            ultraGridColumn30.Hidden = true;

            ultraGridColumn31.Header.Caption = "Letter";

            ultraGridColumn31.Header.VisiblePosition = 13;

            ultraGridColumn31.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;

            ultraGridColumn32.Header.Caption = "Document";

            ultraGridColumn32.Header.VisiblePosition = 14;

            ultraGridColumn32.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;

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
            ultraGridColumn32});

            this.mainGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);

            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;

            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;

            appearance178.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);

            appearance178.FontData.Name = "Trebuchet MS";

            appearance178.FontData.SizeInPoints = 9F;

            appearance178.ForeColor = System.Drawing.Color.White;

            appearance178.TextHAlignAsString = "Right";

            this.mainGrid.DisplayLayout.CaptionAppearance = appearance178;

            this.mainGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;

            this.mainGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedHeaderOffImage")));

            this.mainGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedHeaderOnImage")));

            this.mainGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedRowOffImage")));

            this.mainGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedRowOnImage")));

            appearance179.FontData.BoldAsString = "True";

            appearance179.FontData.Name = "Trebuchet MS";

            appearance179.FontData.SizeInPoints = 10F;

            appearance179.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);

            appearance179.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance175.ImageBackground")));

            appearance179.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);

            appearance179.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;

            this.mainGrid.DisplayLayout.GroupByBox.Appearance = appearance179;

            this.mainGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;

            this.mainGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;

            this.mainGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Solid;

            this.mainGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;

            this.mainGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;

            appearance180.BackColor = System.Drawing.Color.Transparent;

            this.mainGrid.DisplayLayout.Override.CardAreaAppearance = appearance180;

            appearance181.BorderColor = System.Drawing.Color.Transparent;

            appearance181.FontData.Name = "Verdana";

            this.mainGrid.DisplayLayout.Override.CellAppearance = appearance181;

            appearance182.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);

            appearance182.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance178.ImageBackground")));

            appearance182.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);

            appearance182.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;

            this.mainGrid.DisplayLayout.Override.CellButtonAppearance = appearance182;

            appearance183.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);

            this.mainGrid.DisplayLayout.Override.FilterCellAppearance = appearance183;

            appearance184.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);

            appearance184.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance180.ImageBackground")));

            appearance184.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);

            this.mainGrid.DisplayLayout.Override.FilterClearButtonAppearance = appearance184;

            appearance185.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);

            appearance185.BackColorAlpha = Infragistics.Win.Alpha.Opaque;

            this.mainGrid.DisplayLayout.Override.FilterRowPromptAppearance = appearance185;

            appearance186.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;

            appearance186.FontData.BoldAsString = "True";

            appearance186.FontData.Name = "Trebuchet MS";

            appearance186.FontData.SizeInPoints = 10F;

            appearance186.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);

            appearance186.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance182.ImageBackground")));

            appearance186.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;

            appearance186.TextHAlignAsString = "Left";

            appearance186.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;

            this.mainGrid.DisplayLayout.Override.HeaderAppearance = appearance186;

            this.mainGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;

            this.mainGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;

            appearance187.BorderColor = System.Drawing.Color.Transparent;

            this.mainGrid.DisplayLayout.Override.RowAppearance = appearance187;

            appearance188.BackColor = System.Drawing.Color.White;

            this.mainGrid.DisplayLayout.Override.RowSelectorAppearance = appearance188;

            appearance189.BorderColor = System.Drawing.Color.Transparent;

            appearance189.ForeColor = System.Drawing.Color.Black;

            this.mainGrid.DisplayLayout.Override.SelectedCellAppearance = appearance189;

            appearance190.BorderColor = System.Drawing.Color.Transparent;

            appearance190.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);

            appearance190.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance186.ImageBackground")));

            appearance190.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);

            appearance190.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;

            this.mainGrid.DisplayLayout.Override.SelectedRowAppearance = appearance190;

            appearance191.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);

            appearance191.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;

            scrollBarLook1.Appearance = appearance191;

            appearance192.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance188.ImageBackground")));

            appearance192.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);

            scrollBarLook1.AppearanceHorizontal = appearance192;

            appearance193.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance189.ImageBackground")));

            appearance193.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);

            appearance193.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;

            scrollBarLook1.AppearanceVertical = appearance193;

            appearance194.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance190.ImageBackground")));

            appearance194.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);

            scrollBarLook1.TrackAppearanceHorizontal = appearance194;

            appearance195.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance191.ImageBackground")));

            appearance195.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);

            appearance195.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;

            scrollBarLook1.TrackAppearanceVertical = appearance195;

            this.mainGrid.DisplayLayout.ScrollBarLook = scrollBarLook1;

            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;

            this.mainGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);

            this.mainGrid.Location = new System.Drawing.Point(0, 0);

            this.mainGrid.Name = "mainGrid";

            this.mainGrid.Size = new System.Drawing.Size(733, 138);

            this.mainGrid.TabIndex = 0;

            this.mainGrid.Text = "Grid Caption Area";

            this.mainGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;

            this.mainGrid.UseAppStyling = false;

            this.mainGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;

            this.mainGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mainGrid_AfterCellUpdate);

            this.mainGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.mainGrid_InitializeLayout);

            this.mainGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mainGrid_InitializeRow);

            this.mainGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mainGrid_CellChange);

            this.mainGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mainGrid_ClickCellButton);
            this.mainGrid.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mainGrid_AfterCellListCloseUp);

            this.mainGrid.InitializePrintPreview += new Infragistics.Win.UltraWinGrid.InitializePrintPreviewEventHandler(this.mainGrid_InitializePrintPreview);



            this.archivedTabPageControl.Location = new System.Drawing.Point(-10000, -10000);

            this.archivedTabPageControl.Name = "archivedTabPageControl";

            this.archivedTabPageControl.Size = new System.Drawing.Size(733, 148);

            this.mainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mainImageList.ImageStream")));

            this.mainImageList.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(226)))));

            this.mainImageList.Images.SetKeyName(0, "cancel1.bmp");
            this.mainImageList.Images.SetKeyName(1, "add1.bmp");
            this.mainImageList.Images.SetKeyName(2, "add2.bmp");
            this.mainImageList.Images.SetKeyName(3, "comp2.bmp");
            this.mainImageList.Images.SetKeyName(4, "cds8.bmp");
            this.mainImageList.Images.SetKeyName(5, "cds9.bmp");
            this.mainImageList.Images.SetKeyName(6, "comp3.bmp");
            this.mainImageList.Images.SetKeyName(7, "comp4.bmp");
            this.mainImageList.Images.SetKeyName(8, "archive2.bmp");
            this.mainImageList.Images.SetKeyName(9, "cds11.bmp");
            this.mainImageList.Images.SetKeyName(10, "earner1.bmp");
            this.mainImageList.Images.SetKeyName(11, "archive1.bmp");
            this.mainImageList.Images.SetKeyName(12, "resize.bmp");

            this.profitLabel.BackColor = System.Drawing.Color.White;

            this.profitLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.profitLabel.Dock = System.Windows.Forms.DockStyle.Fill;

            this.profitLabel.ForeColor = System.Drawing.Color.Red;

            this.profitLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.profitLabel.Location = new System.Drawing.Point(0, 25);

            this.profitLabel.Margin = new System.Windows.Forms.Padding(0);

            this.profitLabel.Name = "profitLabel";

            this.profitLabel.Size = new System.Drawing.Size(183, 25);

            this.profitLabel.TabIndex = 1;

            this.profitLabel.Text = "Profit:";

            this.profitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.travelLabel.BackColor = System.Drawing.Color.White;

            this.travelLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.travelLabel.Dock = System.Windows.Forms.DockStyle.Fill;

            this.travelLabel.ForeColor = System.Drawing.Color.LimeGreen;

            this.travelLabel.Location = new System.Drawing.Point(366, 25);

            this.travelLabel.Margin = new System.Windows.Forms.Padding(0);

            this.travelLabel.Name = "travelLabel";

            this.travelLabel.Size = new System.Drawing.Size(183, 25);

            this.travelLabel.TabIndex = 3;

            this.travelLabel.Text = "Travel:";

            this.travelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.disbLabel.BackColor = System.Drawing.Color.White;

            this.disbLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.disbLabel.Dock = System.Windows.Forms.DockStyle.Fill;

            this.disbLabel.ForeColor = System.Drawing.Color.DodgerBlue;

            this.disbLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.disbLabel.Location = new System.Drawing.Point(183, 25);

            this.disbLabel.Margin = new System.Windows.Forms.Padding(0);

            this.disbLabel.Name = "disbLabel";

            this.disbLabel.Size = new System.Drawing.Size(183, 25);

            this.disbLabel.TabIndex = 2;

            this.disbLabel.Text = "Disb:";

            this.disbLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.waitingLabel.BackColor = System.Drawing.Color.White;

            this.waitingLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.waitingLabel.Dock = System.Windows.Forms.DockStyle.Fill;

            this.waitingLabel.ForeColor = System.Drawing.Color.MediumPurple;

            this.waitingLabel.Location = new System.Drawing.Point(549, 25);

            this.waitingLabel.Margin = new System.Windows.Forms.Padding(0);

            this.waitingLabel.Name = "waitingLabel";

            this.waitingLabel.Size = new System.Drawing.Size(186, 25);

            this.waitingLabel.TabIndex = 4;

            this.waitingLabel.Text = "Waiting:";

            this.waitingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;



            this.mainTabControl.Controls.Add(this.mainTabSharedControlsPage);

            this.mainTabControl.Controls.Add(this.currentTabPageControl);

            this.mainTabControl.Controls.Add(this.archivedTabPageControl);

            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;

            this.mainTabControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.mainTabControl.Location = new System.Drawing.Point(0, 323);

            this.mainTabControl.Name = "mainTabControl";


            this.mainTabControl.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.mainGrid});

            this.mainTabControl.SharedControlsPage = this.mainTabSharedControlsPage;

            this.mainTabControl.Size = new System.Drawing.Size(735, 162);

            this.mainTabControl.TabIndex = 0;

            ultraTab1.Key = "Current";

            ultraTab1.TabPage = this.currentTabPageControl;

            ultraTab1.Text = "Current";

            ultraTab2.Key = "Archived";

            ultraTab2.TabPage = this.archivedTabPageControl;

            ultraTab2.Text = "Archived";

            this.mainTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});

            this.mainTabControl.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;

            this.mainTabControl.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.mainTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mainTabControl_SelectedTabChanged);
            
            this.mainTabSharedControlsPage.Controls.Add(this.mainGrid);

            this.mainTabSharedControlsPage.Location = new System.Drawing.Point(-10000, -10000);

            this.mainTabSharedControlsPage.Name = "mainTabSharedControlsPage";

            this.mainTabSharedControlsPage.Size = new System.Drawing.Size(733, 138);
            this.infoPanel.ColumnCount = 4;

            this.infoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));

            this.infoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));

            this.infoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));

            this.infoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));

            this.infoPanel.Controls.Add(this.profitLabel, 0, 1);

            this.infoPanel.Controls.Add(this.disbLabel, 1, 1);

            this.infoPanel.Controls.Add(this.travelLabel, 2, 1);

            this.infoPanel.Controls.Add(this.clientDetailsControl, 0, 0);

            this.infoPanel.Controls.Add(this.waitingLabel, 3, 1);

            this.infoPanel.Dock = System.Windows.Forms.DockStyle.Top;

            this.infoPanel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.infoPanel.Location = new System.Drawing.Point(0, 127);

            this.infoPanel.Margin = new System.Windows.Forms.Padding(0);

            this.infoPanel.Name = "infoPanel";

            this.infoPanel.RowCount = 2;

            this.infoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));

            this.infoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));

            this.infoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));

            this.infoPanel.Size = new System.Drawing.Size(735, 50);

            this.infoPanel.TabIndex = 29;

            this.clientDetailsControl.BackColor = System.Drawing.Color.White;

            this.clientDetailsControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.infoPanel.SetColumnSpan(this.clientDetailsControl, 4);

            this.clientDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;

            this.clientDetailsControl.Location = new System.Drawing.Point(0, 0);

            this.clientDetailsControl.Margin = new System.Windows.Forms.Padding(0);

            this.clientDetailsControl.Name = "clientDetailsControl";

            this.clientDetailsControl.Size = new System.Drawing.Size(735, 25);

            this.clientDetailsControl.TabIndex = 0;

            this.templateDataSource.AllowAdd = false;
            this.templateDataSource.AllowDelete = false;

            ultraDataColumn33.DataType = typeof(int);

            ultraDataColumn35.DataType = typeof(System.DateTime);

            ultraDataColumn36.DataType = typeof(int);

            ultraDataColumn37.DataType = typeof(int);

            ultraDataColumn38.DataType = typeof(int);

            ultraDataColumn39.DataType = typeof(decimal);

            ultraDataColumn40.DataType = typeof(int);

            ultraDataColumn43.DataType = typeof(int);

            ultraDataColumn44.DataType = typeof(object);

            ultraDataColumn45.DataType = typeof(bool);

            ultraDataColumn48.DataType = typeof(bool);

            ultraDataColumn49.DataType = typeof(int);

            ultraDataColumn50.DataType = typeof(int);

            this.templateDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn33,

            ultraDataColumn34,

            ultraDataColumn35,

            ultraDataColumn36,

            ultraDataColumn37,

            ultraDataColumn38,

            ultraDataColumn39,

            ultraDataColumn40,

            ultraDataColumn41,

            ultraDataColumn42,

            ultraDataColumn43,

            ultraDataColumn44,

            ultraDataColumn45,

            ultraDataColumn46,

            ultraDataColumn47,

            ultraDataColumn48,

            ultraDataColumn49,

            ultraDataColumn50});
            this._BLAidClientControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;

            this._BLAidClientControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));

            this._BLAidClientControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;

            this._BLAidClientControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
          
            this._BLAidClientControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 127);
            this._BLAidClientControl_Toolbars_Dock_Area_Left.Name = "_BLAidClientControl_Toolbars_Dock_Area_Left";
            this._BLAidClientControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 358);
            this._BLAidClientControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;

            this.mainToolbarsManager.DesignerFlags = 1;

            this.mainToolbarsManager.DockWithinContainer = this;

            this.mainToolbarsManager.ImageListLarge = this.mainImageList;

            this.mainToolbarsManager.Office2007UICompatibility = false;

            this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.None;

            ribbonTab1.Caption = "Client";

            ribbonGroup1.Caption = "Record";

            buttonToolAdd.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolAdd.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolCopy.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolCopy.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolPaste.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolPaste.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolAdd,
            buttonToolCopy,
            buttonToolPaste});

            ribbonGroup2.Caption = "Storage";

            buttonToolUpdate.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolUpdate.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolRollback.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolRollback.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolUpdate,
            buttonToolRollback});

            ribbonGroup3.Caption = "Visibility";

            buttonToolArchive.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolRestore.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolArchive,
            buttonToolRestore});

            ribbonGroup4.Caption = "Output";

            buttonToolExport.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolExport.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolClientReport.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolClientReport.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolShortClientReport.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolShortClientReport.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolFileNote.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolFileNote.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolPrintGrid.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolPrintGrid.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolExport,
            buttonToolClientReport,
            buttonToolShortClientReport,
            buttonToolFileNote,
            buttonToolPrintGrid});

            ribbonGroupOptions.Caption = "Options";

            buttonToolResetGrid.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            buttonToolResetGrid.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;

            ribbonGroupOptions.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolResetGrid});

            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3,
            ribbonGroup4,
            ribbonGroupOptions});

            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});

            this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;

            this.mainToolbarsManager.Ribbon.Visible = true;

            this.mainToolbarsManager.ShowFullMenusDelay = 500;


            

        }

    }

}
