using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelbeNor;
using DrataVo;
using JalvaVo;
using BLAidSupplierDetailsInterface;

namespace BrivaDex
{
    /// <summary>
    /// Handles user interaction for the Police Station Standby table.
    /// </summary>
    public partial class BLAidPoliceStationStandbyControl : UserControl, IPoliceSchemeConsumer, BLAidViewInterface.IFrameControl, AlbeZo.IFeeEarnerConsumer, BLAidSupplierDetailsInterface.ISupplierDetailsConsumer
    {
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTabPageControl currentTabPageControl;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BLAidPoliceStationStandbyControl));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PoliceStationStandby", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecordID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WorkStationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EarnerReference", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PoliceCourtID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeTakenHr", -1, 14397282);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeTakenMin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HotelExpenses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Comment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PoliceStationStandbyLastUpdate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PoliceStationStandbyArchive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Submitted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PageNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cost");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Synchronized");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddToCDS6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Print");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value", 0);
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
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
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
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SchemePoliceStation", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchemeName", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PoliceStation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PoliceStationID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PoliceStationName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchemeCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FixedFee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Escape");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Period");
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
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook3 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hours");
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook4 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Hours");
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook5 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton2 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hours");
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook6 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook7 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("PoliceStationStandby");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Record");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Storage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Visibility");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Output");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Options");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StateButtonTool1", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive");
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid");
            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
            this.mainGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.blaidAccessDataSet = new BLAidAccessDataSet();
            this.gridFeeEarnerCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.gridPoliceCourtIDEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.schemePoliceGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pcdbDataSet = new PCDBDataSet();
            this.gridHrCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.hrDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gridContractNoCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.contractNoDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.archivedTabPageControl = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mainImageList = new System.Windows.Forms.ImageList(this.components);
            this.addPanel = new System.Windows.Forms.Panel();
            this.policeCourtIDEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.timeHrCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.addButton = new Infragistics.Win.Misc.UltraButton();
            this.contractCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.feeEarnerCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.hotelExpEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.commentEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.commentLabel = new Infragistics.Win.Misc.UltraLabel();
            this.hotelExpLabel = new Infragistics.Win.Misc.UltraLabel();
            this.timeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.policeCourtIDLabel = new Infragistics.Win.Misc.UltraLabel();
            this.dateLabel = new Infragistics.Win.Misc.UltraLabel();
            this.contractNoLabel = new Infragistics.Win.Misc.UltraLabel();
            this.earnerLabel = new Infragistics.Win.Misc.UltraLabel();
            this.mainTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.TabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.blaidSQLDataSet = new BLAidSQLDataSet();
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            currentTabPageControl = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            currentTabPageControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidAccessDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFeeEarnerCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPoliceCourtIDEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schemePoliceGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcdbDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHrCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hrDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContractNoCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractNoDataSource)).BeginInit();
            this.addPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.policeCourtIDEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeHrCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feeEarnerCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hotelExpEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commentEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.TabSharedControlsPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.blaidSQLDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // currentTabPageControl
            // 
            currentTabPageControl.Controls.Add(this.mainGrid);
            currentTabPageControl.Location = new System.Drawing.Point(1, 23);
            currentTabPageControl.Name = "currentTabPageControl";
            currentTabPageControl.Size = new System.Drawing.Size(557, 152);
            // 
            // mainGrid
            // 
            this.mainGrid.DataMember = "PoliceStationStandby";
            this.mainGrid.DataSource = this.blaidAccessDataSet;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.mainGrid.DisplayLayout.AddNewBox.Appearance = appearance1;
            this.mainGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance2.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.mainGrid.DisplayLayout.AddNewBox.ButtonAppearance = appearance2;
            this.mainGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.mainGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance3.BackColor = System.Drawing.Color.White;
            this.mainGrid.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.EditorComponent = this.gridFeeEarnerCombo;
            ultraGridColumn3.Header.Caption = "Fee Earner";
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
            ultraGridColumn5.EditorComponent = this.gridPoliceCourtIDEditor;
            ultraGridColumn5.Header.Caption = "Police Station";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.EditorComponent = this.gridHrCombo;
            ultraGridColumn6.Header.Caption = "Time Hr";
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn7.Header.Caption = "Time Min";
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.Caption = "Hotel Exp";
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyNonNegative;
            ultraGridColumn9.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.EditorComponent = this.gridContractNoCombo;
            ultraGridColumn12.Header.Caption = "Contract No";
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            ultraGridColumn12.MaskInput = "\\C\\R\\M\\/AA\\/AAAAAA\\/A";
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn13.Format = "MMMM yyyy";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance4.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            ultraGridColumn15.CellAppearance = appearance4;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance5.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            ultraGridColumn19.CellAppearance = appearance5;
            ultraGridColumn19.DataType = typeof(double);
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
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
            ultraGridColumn19});
            this.mainGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance6.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance6.FontData.Name = "Trebuchet MS";
            appearance6.FontData.SizeInPoints = 9F;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Right";
            this.mainGrid.DisplayLayout.CaptionAppearance = appearance6;
            this.mainGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.mainGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedHeaderOffImage")));
            this.mainGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedHeaderOnImage")));
            this.mainGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedRowOffImage")));
            this.mainGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedRowOnImage")));
            appearance7.FontData.BoldAsString = "True";
            appearance7.FontData.Name = "Trebuchet MS";
            appearance7.FontData.SizeInPoints = 10F;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
            appearance7.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance91.ImageBackground")));
            appearance7.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance7.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.mainGrid.DisplayLayout.GroupByBox.Appearance = appearance7;
            this.mainGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.mainGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mainGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.mainGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.mainGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mainGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.mainGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.mainGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.mainGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.mainGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.mainGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Transparent;
            appearance9.FontData.Name = "Verdana";
            this.mainGrid.DisplayLayout.Override.CellAppearance = appearance9;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance94.ImageBackground")));
            appearance10.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance10.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.mainGrid.DisplayLayout.Override.CellButtonAppearance = appearance10;
            this.mainGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance11.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
            this.mainGrid.DisplayLayout.Override.FilterCellAppearance = appearance11;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance12.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance96.ImageBackground")));
            appearance12.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.mainGrid.DisplayLayout.Override.FilterClearButtonAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            appearance13.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.mainGrid.DisplayLayout.Override.FilterRowPromptAppearance = appearance13;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance14.FontData.BoldAsString = "True";
            appearance14.FontData.Name = "Trebuchet MS";
            appearance14.FontData.SizeInPoints = 10F;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            appearance14.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance98.ImageBackground")));
            appearance14.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance14.TextHAlignAsString = "Left";
            appearance14.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mainGrid.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.mainGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mainGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance15.BorderColor = System.Drawing.Color.Transparent;
            this.mainGrid.DisplayLayout.Override.RowAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.White;
            this.mainGrid.DisplayLayout.Override.RowSelectorAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Transparent;
            appearance17.ForeColor = System.Drawing.Color.Black;
            this.mainGrid.DisplayLayout.Override.SelectedCellAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Transparent;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance102.ImageBackground")));
            appearance18.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance18.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.mainGrid.DisplayLayout.Override.SelectedRowAppearance = appearance18;
            appearance19.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance19.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance19;
            appearance20.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance104.ImageBackground")));
            appearance20.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance20;
            appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance105.ImageBackground")));
            appearance21.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance21.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance21;
            appearance22.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance106.ImageBackground")));
            appearance22.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance22;
            appearance23.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance107.ImageBackground")));
            appearance23.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance23.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance23;
            this.mainGrid.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.mainGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mainGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mainGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mainGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.mainGrid.Location = new System.Drawing.Point(0, 0);
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.Size = new System.Drawing.Size(557, 152);
            this.mainGrid.TabIndex = 0;
            this.mainGrid.Text = "Grid Caption Area";
            this.mainGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.mainGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.mainGrid_InitializeLayout);
            this.mainGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mainGrid_InitializeRow);
            this.mainGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mainGrid_CellChange);
            this.mainGrid.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mainGrid_AfterCellListCloseUp);
            this.mainGrid.InitializePrintPreview += new Infragistics.Win.UltraWinGrid.InitializePrintPreviewEventHandler(this.mainGrid_InitializePrintPreview);
            // 
            // blaidAccessDataSet
            // 
            this.blaidAccessDataSet.DataSetName = "BLAidAccessDataSet";
            this.blaidAccessDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridFeeEarnerCombo
            // 
            this.gridFeeEarnerCombo.CheckedListSettings.CheckStateMember = "";
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.gridFeeEarnerCombo.DisplayLayout.AddNewBox.Appearance = appearance24;
            this.gridFeeEarnerCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance25.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance25.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            appearance25.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance25.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance25.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridFeeEarnerCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance25;
            this.gridFeeEarnerCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.gridFeeEarnerCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance26.BackColor = System.Drawing.Color.White;
            this.gridFeeEarnerCombo.DisplayLayout.Appearance = appearance26;
            appearance27.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance27.FontData.Name = "Trebuchet MS";
            appearance27.FontData.SizeInPoints = 9F;
            appearance27.ForeColor = System.Drawing.Color.White;
            appearance27.TextHAlignAsString = "Right";
            this.gridFeeEarnerCombo.DisplayLayout.CaptionAppearance = appearance27;
            this.gridFeeEarnerCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("gridFeeEarnerCombo.DisplayLayout.FixedHeaderOffImage")));
            this.gridFeeEarnerCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("gridFeeEarnerCombo.DisplayLayout.FixedHeaderOnImage")));
            this.gridFeeEarnerCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("gridFeeEarnerCombo.DisplayLayout.FixedRowOffImage")));
            this.gridFeeEarnerCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("gridFeeEarnerCombo.DisplayLayout.FixedRowOnImage")));
            appearance28.FontData.BoldAsString = "True";
            appearance28.FontData.Name = "Trebuchet MS";
            appearance28.FontData.SizeInPoints = 10F;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
            appearance28.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
            appearance28.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance28.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridFeeEarnerCombo.DisplayLayout.GroupByBox.Appearance = appearance28;
            this.gridFeeEarnerCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.gridFeeEarnerCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.gridFeeEarnerCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridFeeEarnerCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.gridFeeEarnerCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.gridFeeEarnerCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.gridFeeEarnerCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.gridFeeEarnerCombo.DisplayLayout.Override.CardAreaAppearance = appearance29;
            appearance30.BorderColor = System.Drawing.Color.Transparent;
            appearance30.FontData.Name = "Verdana";
            this.gridFeeEarnerCombo.DisplayLayout.Override.CellAppearance = appearance30;
            appearance31.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance31.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance11.ImageBackground")));
            appearance31.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance31.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridFeeEarnerCombo.DisplayLayout.Override.CellButtonAppearance = appearance31;
            this.gridFeeEarnerCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance32.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
            this.gridFeeEarnerCombo.DisplayLayout.Override.FilterCellAppearance = appearance32;
            appearance33.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance33.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance13.ImageBackground")));
            appearance33.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.gridFeeEarnerCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance33;
            appearance34.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            appearance34.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridFeeEarnerCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance34;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance35.FontData.BoldAsString = "True";
            appearance35.FontData.Name = "Trebuchet MS";
            appearance35.FontData.SizeInPoints = 10F;
            appearance35.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            appearance35.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance15.ImageBackground")));
            appearance35.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance35.TextHAlignAsString = "Left";
            appearance35.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridFeeEarnerCombo.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.gridFeeEarnerCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridFeeEarnerCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance36.BorderColor = System.Drawing.Color.Transparent;
            this.gridFeeEarnerCombo.DisplayLayout.Override.RowAppearance = appearance36;
            appearance37.BackColor = System.Drawing.Color.White;
            this.gridFeeEarnerCombo.DisplayLayout.Override.RowSelectorAppearance = appearance37;
            appearance38.BorderColor = System.Drawing.Color.Transparent;
            appearance38.ForeColor = System.Drawing.Color.Black;
            this.gridFeeEarnerCombo.DisplayLayout.Override.SelectedCellAppearance = appearance38;
            appearance39.BorderColor = System.Drawing.Color.Transparent;
            appearance39.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance39.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
            appearance39.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance39.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridFeeEarnerCombo.DisplayLayout.Override.SelectedRowAppearance = appearance39;
            appearance40.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance40.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.Appearance = appearance40;
            appearance41.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
            appearance41.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook2.AppearanceHorizontal = appearance41;
            appearance42.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance22.ImageBackground")));
            appearance42.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance42.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.AppearanceVertical = appearance42;
            appearance43.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance23.ImageBackground")));
            appearance43.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook2.TrackAppearanceHorizontal = appearance43;
            appearance44.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance24.ImageBackground")));
            appearance44.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance44.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.TrackAppearanceVertical = appearance44;
            this.gridFeeEarnerCombo.DisplayLayout.ScrollBarLook = scrollBarLook2;
            this.gridFeeEarnerCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridFeeEarnerCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridFeeEarnerCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridFeeEarnerCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gridFeeEarnerCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridFeeEarnerCombo.Location = new System.Drawing.Point(491, 7);
            this.gridFeeEarnerCombo.Name = "gridFeeEarnerCombo";
            this.gridFeeEarnerCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridFeeEarnerCombo.Size = new System.Drawing.Size(51, 22);
            this.gridFeeEarnerCombo.TabIndex = 16;
            this.gridFeeEarnerCombo.Text = "Grid Caption Area";
            this.gridFeeEarnerCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridFeeEarnerCombo.Visible = false;
            // 
            // gridPoliceCourtIDEditor
            // 
            dropDownEditorButton1.Control = this.schemePoliceGrid;
            dropDownEditorButton1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridPoliceCourtIDEditor.ButtonsRight.Add(dropDownEditorButton1);
            this.gridPoliceCourtIDEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.gridPoliceCourtIDEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gridPoliceCourtIDEditor.Location = new System.Drawing.Point(493, 63);
            this.gridPoliceCourtIDEditor.Name = "gridPoliceCourtIDEditor";
            this.gridPoliceCourtIDEditor.Size = new System.Drawing.Size(53, 21);
            this.gridPoliceCourtIDEditor.TabIndex = 40;
            this.gridPoliceCourtIDEditor.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridPoliceCourtIDEditor.Visible = false;
            this.gridPoliceCourtIDEditor.AfterEditorButtonCloseUp += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.gridPoliceCourtIDEditor_AfterEditorButtonCloseUp);
            this.gridPoliceCourtIDEditor.BeforeEditorButtonDropDown += new Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventHandler(this.gridPoliceCourtIDEditor_BeforeEditorButtonDropDown);
            // 
            // schemePoliceGrid
            // 
            this.schemePoliceGrid.DataMember = "SchemePoliceStation";
            this.schemePoliceGrid.DataSource = this.pcdbDataSet;
            appearance45.BackColor = System.Drawing.Color.White;
            appearance45.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.schemePoliceGrid.DisplayLayout.AddNewBox.Appearance = appearance45;
            this.schemePoliceGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance46.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance46.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance26.ImageBackground")));
            appearance46.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance46.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance46.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.schemePoliceGrid.DisplayLayout.AddNewBox.ButtonAppearance = appearance46;
            this.schemePoliceGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.schemePoliceGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance47.BackColor = System.Drawing.Color.White;
            this.schemePoliceGrid.DisplayLayout.Appearance = appearance47;
            ultraGridColumn20.Header.Caption = "Scheme";
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.Caption = "Identifier";
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn23.Header.Caption = "Name";
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn24.Header.VisiblePosition = 3;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 5;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 6;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 7;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
            this.schemePoliceGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance48.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance48.FontData.Name = "Trebuchet MS";
            appearance48.FontData.SizeInPoints = 9F;
            appearance48.ForeColor = System.Drawing.Color.White;
            appearance48.TextHAlignAsString = "Right";
            this.schemePoliceGrid.DisplayLayout.CaptionAppearance = appearance48;
            this.schemePoliceGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.schemePoliceGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("schemePoliceGrid.DisplayLayout.FixedHeaderOffImage")));
            this.schemePoliceGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("schemePoliceGrid.DisplayLayout.FixedHeaderOnImage")));
            this.schemePoliceGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("schemePoliceGrid.DisplayLayout.FixedRowOffImage")));
            this.schemePoliceGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("schemePoliceGrid.DisplayLayout.FixedRowOnImage")));
            appearance49.FontData.BoldAsString = "True";
            appearance49.FontData.Name = "Trebuchet MS";
            appearance49.FontData.SizeInPoints = 10F;
            appearance49.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
            appearance49.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance29.ImageBackground")));
            appearance49.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance49.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.schemePoliceGrid.DisplayLayout.GroupByBox.Appearance = appearance49;
            this.schemePoliceGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.schemePoliceGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.schemePoliceGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.schemePoliceGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.schemePoliceGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.schemePoliceGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.schemePoliceGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.schemePoliceGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance50.BackColor = System.Drawing.Color.Transparent;
            this.schemePoliceGrid.DisplayLayout.Override.CardAreaAppearance = appearance50;
            appearance51.BorderColor = System.Drawing.Color.Transparent;
            appearance51.FontData.Name = "Verdana";
            this.schemePoliceGrid.DisplayLayout.Override.CellAppearance = appearance51;
            appearance52.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance52.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance32.ImageBackground")));
            appearance52.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance52.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.schemePoliceGrid.DisplayLayout.Override.CellButtonAppearance = appearance52;
            this.schemePoliceGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance53.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
            this.schemePoliceGrid.DisplayLayout.Override.FilterCellAppearance = appearance53;
            appearance54.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance54.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance34.ImageBackground")));
            appearance54.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.schemePoliceGrid.DisplayLayout.Override.FilterClearButtonAppearance = appearance54;
            appearance55.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            appearance55.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.schemePoliceGrid.DisplayLayout.Override.FilterRowPromptAppearance = appearance55;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance56.FontData.BoldAsString = "True";
            appearance56.FontData.Name = "Trebuchet MS";
            appearance56.FontData.SizeInPoints = 10F;
            appearance56.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            appearance56.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance36.ImageBackground")));
            appearance56.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance56.TextHAlignAsString = "Left";
            appearance56.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.schemePoliceGrid.DisplayLayout.Override.HeaderAppearance = appearance56;
            this.schemePoliceGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance57.BorderColor = System.Drawing.Color.Transparent;
            this.schemePoliceGrid.DisplayLayout.Override.RowAppearance = appearance57;
            appearance58.BackColor = System.Drawing.Color.White;
            this.schemePoliceGrid.DisplayLayout.Override.RowSelectorAppearance = appearance58;
            appearance59.BorderColor = System.Drawing.Color.Transparent;
            appearance59.ForeColor = System.Drawing.Color.Black;
            this.schemePoliceGrid.DisplayLayout.Override.SelectedCellAppearance = appearance59;
            appearance60.BorderColor = System.Drawing.Color.Transparent;
            appearance60.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance60.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance40.ImageBackground")));
            appearance60.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance60.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.schemePoliceGrid.DisplayLayout.Override.SelectedRowAppearance = appearance60;
            this.schemePoliceGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.schemePoliceGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.schemePoliceGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance61.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance61.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.Appearance = appearance61;
            appearance62.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance42.ImageBackground")));
            appearance62.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook3.AppearanceHorizontal = appearance62;
            appearance63.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance43.ImageBackground")));
            appearance63.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance63.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.AppearanceVertical = appearance63;
            appearance64.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance44.ImageBackground")));
            appearance64.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook3.TrackAppearanceHorizontal = appearance64;
            appearance65.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance45.ImageBackground")));
            appearance65.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance65.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.TrackAppearanceVertical = appearance65;
            this.schemePoliceGrid.DisplayLayout.ScrollBarLook = scrollBarLook3;
            this.schemePoliceGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.schemePoliceGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.schemePoliceGrid.Location = new System.Drawing.Point(513, -73);
            this.schemePoliceGrid.Name = "schemePoliceGrid";
            this.schemePoliceGrid.Size = new System.Drawing.Size(306, 392);
            this.schemePoliceGrid.TabIndex = 39;
            this.schemePoliceGrid.Text = "Grid Caption Area";
            this.schemePoliceGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.schemePoliceGrid.Visible = false;
            this.schemePoliceGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.schemePoliceGrid_AfterSelectChange);
            // 
            // pcdbDataSet
            // 
            this.pcdbDataSet.DataSetName = "PCDBDataSet";
            this.pcdbDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridHrCombo
            // 
            this.gridHrCombo.CheckedListSettings.CheckStateMember = "";
            this.gridHrCombo.DataMember = "Band 0";
            this.gridHrCombo.DataSource = this.hrDataSource;
            appearance66.BackColor = System.Drawing.Color.White;
            appearance66.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance66.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.gridHrCombo.DisplayLayout.AddNewBox.Appearance = appearance66;
            this.gridHrCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance67.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance67.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance47.ImageBackground")));
            appearance67.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance67.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance67.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHrCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance67;
            this.gridHrCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.gridHrCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance68.BackColor = System.Drawing.Color.White;
            this.gridHrCombo.DisplayLayout.Appearance = appearance68;
            ultraGridColumn28.Header.VisiblePosition = 0;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn28});
            this.gridHrCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance69.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance69.FontData.Name = "Trebuchet MS";
            appearance69.FontData.SizeInPoints = 9F;
            appearance69.ForeColor = System.Drawing.Color.White;
            appearance69.TextHAlignAsString = "Right";
            this.gridHrCombo.DisplayLayout.CaptionAppearance = appearance69;
            this.gridHrCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("gridHrCombo.DisplayLayout.FixedHeaderOffImage")));
            this.gridHrCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("gridHrCombo.DisplayLayout.FixedHeaderOnImage")));
            this.gridHrCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("gridHrCombo.DisplayLayout.FixedRowOffImage")));
            this.gridHrCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("gridHrCombo.DisplayLayout.FixedRowOnImage")));
            appearance70.FontData.BoldAsString = "True";
            appearance70.FontData.Name = "Trebuchet MS";
            appearance70.FontData.SizeInPoints = 10F;
            appearance70.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
            appearance70.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance50.ImageBackground")));
            appearance70.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance70.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHrCombo.DisplayLayout.GroupByBox.Appearance = appearance70;
            this.gridHrCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.gridHrCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHrCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridHrCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.gridHrCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.gridHrCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.gridHrCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance71.BackColor = System.Drawing.Color.Transparent;
            this.gridHrCombo.DisplayLayout.Override.CardAreaAppearance = appearance71;
            appearance72.BorderColor = System.Drawing.Color.Transparent;
            appearance72.FontData.Name = "Verdana";
            this.gridHrCombo.DisplayLayout.Override.CellAppearance = appearance72;
            appearance73.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance73.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance53.ImageBackground")));
            appearance73.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance73.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHrCombo.DisplayLayout.Override.CellButtonAppearance = appearance73;
            this.gridHrCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance74.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
            this.gridHrCombo.DisplayLayout.Override.FilterCellAppearance = appearance74;
            appearance75.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance75.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance55.ImageBackground")));
            appearance75.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.gridHrCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance75;
            appearance76.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            appearance76.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridHrCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance76;
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance77.FontData.BoldAsString = "True";
            appearance77.FontData.Name = "Trebuchet MS";
            appearance77.FontData.SizeInPoints = 10F;
            appearance77.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            appearance77.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance57.ImageBackground")));
            appearance77.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance77.TextHAlignAsString = "Left";
            appearance77.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridHrCombo.DisplayLayout.Override.HeaderAppearance = appearance77;
            this.gridHrCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHrCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance78.BorderColor = System.Drawing.Color.Transparent;
            this.gridHrCombo.DisplayLayout.Override.RowAppearance = appearance78;
            appearance79.BackColor = System.Drawing.Color.White;
            this.gridHrCombo.DisplayLayout.Override.RowSelectorAppearance = appearance79;
            appearance80.BorderColor = System.Drawing.Color.Transparent;
            appearance80.ForeColor = System.Drawing.Color.Black;
            this.gridHrCombo.DisplayLayout.Override.SelectedCellAppearance = appearance80;
            appearance81.BorderColor = System.Drawing.Color.Transparent;
            appearance81.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance81.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance61.ImageBackground")));
            appearance81.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance81.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHrCombo.DisplayLayout.Override.SelectedRowAppearance = appearance81;
            appearance82.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance82.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook4.Appearance = appearance82;
            appearance83.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance63.ImageBackground")));
            appearance83.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook4.AppearanceHorizontal = appearance83;
            appearance84.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance64.ImageBackground")));
            appearance84.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance84.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook4.AppearanceVertical = appearance84;
            appearance85.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance65.ImageBackground")));
            appearance85.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook4.TrackAppearanceHorizontal = appearance85;
            appearance86.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance66.ImageBackground")));
            appearance86.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance86.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook4.TrackAppearanceVertical = appearance86;
            this.gridHrCombo.DisplayLayout.ScrollBarLook = scrollBarLook4;
            this.gridHrCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHrCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHrCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridHrCombo.DisplayMember = "Hours";
            this.gridHrCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gridHrCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.gridHrCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridHrCombo.Location = new System.Drawing.Point(493, 90);
            this.gridHrCombo.MaxDropDownItems = 25;
            this.gridHrCombo.MinDropDownItems = 8;
            this.gridHrCombo.Name = "gridHrCombo";
            this.gridHrCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridHrCombo.Size = new System.Drawing.Size(49, 22);
            this.gridHrCombo.TabIndex = 20;
            this.gridHrCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHrCombo.ValueMember = "Hours";
            this.gridHrCombo.Visible = false;
            // 
            // hrDataSource
            // 
            this.hrDataSource.AllowAdd = false;
            this.hrDataSource.AllowDelete = false;
            ultraDataColumn1.DataType = typeof(int);
            this.hrDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            this.hrDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        1}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        2}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        3}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        4}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        5}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        6}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        7}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        8}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        9}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        10}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        11}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        12}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        13}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        14}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        15}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        16}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        17}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        18}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        19}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        20}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        21}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        22}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        23}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Hours",
                        24})});
            // 
            // gridContractNoCombo
            // 
            this.gridContractNoCombo.CheckedListSettings.CheckStateMember = "";
            this.gridContractNoCombo.DataMember = "Band 0";
            this.gridContractNoCombo.DataSource = this.contractNoDataSource;
            appearance87.BackColor = System.Drawing.Color.White;
            appearance87.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
            appearance87.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance87.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.gridContractNoCombo.DisplayLayout.AddNewBox.Appearance = appearance87;
            this.gridContractNoCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance88.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance88.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance68.ImageBackground")));
            appearance88.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance88.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance88.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridContractNoCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance88;
            this.gridContractNoCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.gridContractNoCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance89.BackColor = System.Drawing.Color.White;
            this.gridContractNoCombo.DisplayLayout.Appearance = appearance89;
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.Caption = "Contract No";
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn30.Width = 178;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn29,
            ultraGridColumn30});
            this.gridContractNoCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            appearance90.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance90.FontData.Name = "Trebuchet MS";
            appearance90.FontData.SizeInPoints = 9F;
            appearance90.ForeColor = System.Drawing.Color.White;
            appearance90.TextHAlignAsString = "Right";
            this.gridContractNoCombo.DisplayLayout.CaptionAppearance = appearance90;
            this.gridContractNoCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("gridContractNoCombo.DisplayLayout.FixedHeaderOffImage")));
            this.gridContractNoCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("gridContractNoCombo.DisplayLayout.FixedHeaderOnImage")));
            this.gridContractNoCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("gridContractNoCombo.DisplayLayout.FixedRowOffImage")));
            this.gridContractNoCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("gridContractNoCombo.DisplayLayout.FixedRowOnImage")));
            appearance91.FontData.BoldAsString = "True";
            appearance91.FontData.Name = "Trebuchet MS";
            appearance91.FontData.SizeInPoints = 10F;
            appearance91.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
            appearance91.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance71.ImageBackground")));
            appearance91.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance91.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridContractNoCombo.DisplayLayout.GroupByBox.Appearance = appearance91;
            this.gridContractNoCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.gridContractNoCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.gridContractNoCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridContractNoCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.gridContractNoCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.gridContractNoCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.gridContractNoCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance92.BackColor = System.Drawing.Color.Transparent;
            this.gridContractNoCombo.DisplayLayout.Override.CardAreaAppearance = appearance92;
            appearance93.BorderColor = System.Drawing.Color.Transparent;
            appearance93.FontData.Name = "Verdana";
            this.gridContractNoCombo.DisplayLayout.Override.CellAppearance = appearance93;
            appearance94.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance94.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance74.ImageBackground")));
            appearance94.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance94.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridContractNoCombo.DisplayLayout.Override.CellButtonAppearance = appearance94;
            this.gridContractNoCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance95.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
            this.gridContractNoCombo.DisplayLayout.Override.FilterCellAppearance = appearance95;
            appearance96.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance96.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance76.ImageBackground")));
            appearance96.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.gridContractNoCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance96;
            appearance97.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            appearance97.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridContractNoCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance97;
            appearance98.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance98.FontData.BoldAsString = "True";
            appearance98.FontData.Name = "Trebuchet MS";
            appearance98.FontData.SizeInPoints = 10F;
            appearance98.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            appearance98.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance78.ImageBackground")));
            appearance98.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance98.TextHAlignAsString = "Left";
            appearance98.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridContractNoCombo.DisplayLayout.Override.HeaderAppearance = appearance98;
            this.gridContractNoCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridContractNoCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance99.BorderColor = System.Drawing.Color.Transparent;
            this.gridContractNoCombo.DisplayLayout.Override.RowAppearance = appearance99;
            appearance100.BackColor = System.Drawing.Color.White;
            this.gridContractNoCombo.DisplayLayout.Override.RowSelectorAppearance = appearance100;
            appearance101.BorderColor = System.Drawing.Color.Transparent;
            appearance101.ForeColor = System.Drawing.Color.Black;
            this.gridContractNoCombo.DisplayLayout.Override.SelectedCellAppearance = appearance101;
            appearance102.BorderColor = System.Drawing.Color.Transparent;
            appearance102.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance102.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance82.ImageBackground")));
            appearance102.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance102.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridContractNoCombo.DisplayLayout.Override.SelectedRowAppearance = appearance102;
            appearance103.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance103.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook5.Appearance = appearance103;
            appearance104.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance84.ImageBackground")));
            appearance104.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook5.AppearanceHorizontal = appearance104;
            appearance105.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance85.ImageBackground")));
            appearance105.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance105.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook5.AppearanceVertical = appearance105;
            appearance106.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance86.ImageBackground")));
            appearance106.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook5.TrackAppearanceHorizontal = appearance106;
            appearance107.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance87.ImageBackground")));
            appearance107.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance107.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook5.TrackAppearanceVertical = appearance107;
            this.gridContractNoCombo.DisplayLayout.ScrollBarLook = scrollBarLook5;
            this.gridContractNoCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridContractNoCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridContractNoCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridContractNoCombo.DisplayMember = "Status";
            this.gridContractNoCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gridContractNoCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.gridContractNoCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridContractNoCombo.Location = new System.Drawing.Point(491, 34);
            this.gridContractNoCombo.Name = "gridContractNoCombo";
            this.gridContractNoCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridContractNoCombo.Size = new System.Drawing.Size(51, 22);
            this.gridContractNoCombo.TabIndex = 17;
            this.gridContractNoCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridContractNoCombo.ValueMember = "Value";
            this.gridContractNoCombo.Visible = false;
            // 
            // contractNoDataSource
            // 
            this.contractNoDataSource.AllowAdd = false;
            this.contractNoDataSource.AllowDelete = false;
            this.contractNoDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // archivedTabPageControl
            // 
            this.archivedTabPageControl.Location = new System.Drawing.Point(-10000, -10000);
            this.archivedTabPageControl.Name = "archivedTabPageControl";
            this.archivedTabPageControl.Size = new System.Drawing.Size(557, 162);
            // 
            // mainImageList
            // 
            this.mainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mainImageList.ImageStream")));
            this.mainImageList.TransparentColor = System.Drawing.Color.FromArgb(239, 238, 226);
            this.mainImageList.Images.SetKeyName(0, "cancel1.bmp");
            this.mainImageList.Images.SetKeyName(1, "cds8.bmp");
            this.mainImageList.Images.SetKeyName(2, "cds9.bmp");
            this.mainImageList.Images.SetKeyName(3, "comp3.bmp");
            this.mainImageList.Images.SetKeyName(4, "comp4.bmp");
            this.mainImageList.Images.SetKeyName(5, "archive2.bmp");
            this.mainImageList.Images.SetKeyName(6, "archive1.bmp");
            this.mainImageList.Images.SetKeyName(7, "resize.bmp");
            // 
            // addPanel
            // 
            this.addPanel.Controls.Add(this.gridPoliceCourtIDEditor);
            this.addPanel.Controls.Add(this.policeCourtIDEditor);
            this.addPanel.Controls.Add(this.gridHrCombo);
            this.addPanel.Controls.Add(this.timeHrCombo);
            this.addPanel.Controls.Add(this.gridContractNoCombo);
            this.addPanel.Controls.Add(this.gridFeeEarnerCombo);
            this.addPanel.Controls.Add(this.addButton);
            this.addPanel.Controls.Add(this.contractCombo);
            this.addPanel.Controls.Add(this.feeEarnerCombo);
            this.addPanel.Controls.Add(this.hotelExpEditor);
            this.addPanel.Controls.Add(this.commentEditor);
            this.addPanel.Controls.Add(this.dateEditor);
            this.addPanel.Controls.Add(this.commentLabel);
            this.addPanel.Controls.Add(this.hotelExpLabel);
            this.addPanel.Controls.Add(this.timeLabel);
            this.addPanel.Controls.Add(this.policeCourtIDLabel);
            this.addPanel.Controls.Add(this.dateLabel);
            this.addPanel.Controls.Add(this.contractNoLabel);
            this.addPanel.Controls.Add(this.earnerLabel);
            this.addPanel.Controls.Add(this.schemePoliceGrid);
            this.addPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.addPanel.Location = new System.Drawing.Point(0, 127);
            this.addPanel.Name = "addPanel";
            this.addPanel.Size = new System.Drawing.Size(559, 168);
            this.addPanel.TabIndex = 2;
            // 
            // policeCourtIDEditor
            // 
            dropDownEditorButton2.Control = this.schemePoliceGrid;
            dropDownEditorButton2.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.policeCourtIDEditor.ButtonsRight.Add(dropDownEditorButton2);
            this.policeCourtIDEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.policeCourtIDEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.policeCourtIDEditor.Location = new System.Drawing.Point(327, 37);
            this.policeCourtIDEditor.Name = "policeCourtIDEditor";
            this.policeCourtIDEditor.Size = new System.Drawing.Size(144, 21);
            this.policeCourtIDEditor.TabIndex = 11;
            this.policeCourtIDEditor.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.policeCourtIDEditor.AfterEditorButtonCloseUp += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.policeCourtIDEditor_AfterEditorButtonCloseUp);
            this.policeCourtIDEditor.BeforeEditorButtonDropDown += new Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventHandler(this.policeCourtIDEditor_BeforeEditorButtonDropDown);
            // 
            // timeHrCombo
            // 
            this.timeHrCombo.CheckedListSettings.CheckStateMember = "";
            this.timeHrCombo.DataMember = "Band 0";
            this.timeHrCombo.DataSource = this.hrDataSource;
            appearance108.BackColor = System.Drawing.SystemColors.Window;
            appearance108.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.timeHrCombo.DisplayLayout.Appearance = appearance108;
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn31});
            this.timeHrCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.timeHrCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.timeHrCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance109.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance109.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance109.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance109.BorderColor = System.Drawing.SystemColors.Window;
            this.timeHrCombo.DisplayLayout.GroupByBox.Appearance = appearance109;
            appearance110.ForeColor = System.Drawing.SystemColors.GrayText;
            this.timeHrCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance110;
            this.timeHrCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance111.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance111.BackColor2 = System.Drawing.SystemColors.Control;
            appearance111.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance111.ForeColor = System.Drawing.SystemColors.GrayText;
            this.timeHrCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance111;
            this.timeHrCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.timeHrCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance112.BackColor = System.Drawing.SystemColors.Window;
            appearance112.ForeColor = System.Drawing.SystemColors.ControlText;
            this.timeHrCombo.DisplayLayout.Override.ActiveCellAppearance = appearance112;
            appearance113.BackColor = System.Drawing.SystemColors.Highlight;
            appearance113.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.timeHrCombo.DisplayLayout.Override.ActiveRowAppearance = appearance113;
            this.timeHrCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.timeHrCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance114.BackColor = System.Drawing.SystemColors.Window;
            this.timeHrCombo.DisplayLayout.Override.CardAreaAppearance = appearance114;
            appearance115.BorderColor = System.Drawing.Color.Silver;
            appearance115.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.timeHrCombo.DisplayLayout.Override.CellAppearance = appearance115;
            this.timeHrCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.timeHrCombo.DisplayLayout.Override.CellPadding = 0;
            appearance116.BackColor = System.Drawing.SystemColors.Control;
            appearance116.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance116.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance116.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance116.BorderColor = System.Drawing.SystemColors.Window;
            this.timeHrCombo.DisplayLayout.Override.GroupByRowAppearance = appearance116;
            appearance117.TextHAlignAsString = "Left";
            this.timeHrCombo.DisplayLayout.Override.HeaderAppearance = appearance117;
            this.timeHrCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.timeHrCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance118.BackColor = System.Drawing.SystemColors.Window;
            appearance118.BorderColor = System.Drawing.Color.Silver;
            this.timeHrCombo.DisplayLayout.Override.RowAppearance = appearance118;
            this.timeHrCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance119.BackColor = System.Drawing.SystemColors.ControlLight;
            this.timeHrCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance119;
            this.timeHrCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.timeHrCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.timeHrCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.timeHrCombo.DisplayMember = "Hours";
            this.timeHrCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.timeHrCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.timeHrCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeHrCombo.Location = new System.Drawing.Point(94, 65);
            this.timeHrCombo.MaxDropDownItems = 25;
            this.timeHrCombo.MinDropDownItems = 8;
            this.timeHrCombo.Name = "timeHrCombo";
            this.timeHrCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.timeHrCombo.Size = new System.Drawing.Size(145, 22);
            this.timeHrCombo.TabIndex = 5;
            this.timeHrCombo.ValueMember = "Hours";
            // 
            // addButton
            // 
            appearance120.Image = "cancel1.bmp";
            this.addButton.Appearance = appearance120;
            this.addButton.ImageList = this.mainImageList;
            this.addButton.ImageSize = new System.Drawing.Size(32, 32);
            this.addButton.Location = new System.Drawing.Point(433, 95);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(40, 67);
            this.addButton.TabIndex = 14;
            this.addButton.Text = "Add";
            this.addButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // contractCombo
            // 
            this.contractCombo.CheckedListSettings.CheckStateMember = "";
            this.contractCombo.DataMember = "Band 0";
            this.contractCombo.DataSource = this.contractNoDataSource;
            appearance121.BackColor = System.Drawing.Color.White;
            appearance121.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
            appearance121.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance121.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.contractCombo.DisplayLayout.AddNewBox.Appearance = appearance121;
            this.contractCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance122.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance122.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance122.ImageBackground")));
            appearance122.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance122.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance122.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.contractCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance122;
            this.contractCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.contractCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance123.BackColor = System.Drawing.Color.White;
            this.contractCombo.DisplayLayout.Appearance = appearance123;
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.Caption = "Contract No";
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn33.Width = 178;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33});
            this.contractCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            appearance124.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance124.FontData.Name = "Trebuchet MS";
            appearance124.FontData.SizeInPoints = 9F;
            appearance124.ForeColor = System.Drawing.Color.White;
            appearance124.TextHAlignAsString = "Right";
            this.contractCombo.DisplayLayout.CaptionAppearance = appearance124;
            this.contractCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("contractCombo.DisplayLayout.FixedHeaderOffImage")));
            this.contractCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("contractCombo.DisplayLayout.FixedHeaderOnImage")));
            this.contractCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("contractCombo.DisplayLayout.FixedRowOffImage")));
            this.contractCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("contractCombo.DisplayLayout.FixedRowOnImage")));
            appearance125.FontData.BoldAsString = "True";
            appearance125.FontData.Name = "Trebuchet MS";
            appearance125.FontData.SizeInPoints = 10F;
            appearance125.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
            appearance125.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance125.ImageBackground")));
            appearance125.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance125.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.contractCombo.DisplayLayout.GroupByBox.Appearance = appearance125;
            this.contractCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.contractCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.contractCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.contractCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.contractCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.contractCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.contractCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance126.BackColor = System.Drawing.Color.Transparent;
            this.contractCombo.DisplayLayout.Override.CardAreaAppearance = appearance126;
            appearance127.BorderColor = System.Drawing.Color.Transparent;
            appearance127.FontData.Name = "Verdana";
            this.contractCombo.DisplayLayout.Override.CellAppearance = appearance127;
            appearance128.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance128.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance128.ImageBackground")));
            appearance128.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance128.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.contractCombo.DisplayLayout.Override.CellButtonAppearance = appearance128;
            this.contractCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance129.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
            this.contractCombo.DisplayLayout.Override.FilterCellAppearance = appearance129;
            appearance130.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance130.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance130.ImageBackground")));
            appearance130.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.contractCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance130;
            appearance131.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            appearance131.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.contractCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance131;
            appearance132.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance132.FontData.BoldAsString = "True";
            appearance132.FontData.Name = "Trebuchet MS";
            appearance132.FontData.SizeInPoints = 10F;
            appearance132.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            appearance132.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance132.ImageBackground")));
            appearance132.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance132.TextHAlignAsString = "Left";
            appearance132.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.contractCombo.DisplayLayout.Override.HeaderAppearance = appearance132;
            this.contractCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.contractCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance133.BorderColor = System.Drawing.Color.Transparent;
            this.contractCombo.DisplayLayout.Override.RowAppearance = appearance133;
            appearance134.BackColor = System.Drawing.Color.White;
            this.contractCombo.DisplayLayout.Override.RowSelectorAppearance = appearance134;
            appearance135.BorderColor = System.Drawing.Color.Transparent;
            appearance135.ForeColor = System.Drawing.Color.Black;
            this.contractCombo.DisplayLayout.Override.SelectedCellAppearance = appearance135;
            appearance136.BorderColor = System.Drawing.Color.Transparent;
            appearance136.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance136.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance136.ImageBackground")));
            appearance136.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance136.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.contractCombo.DisplayLayout.Override.SelectedRowAppearance = appearance136;
            appearance137.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance137.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook6.Appearance = appearance137;
            appearance138.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance138.ImageBackground")));
            appearance138.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook6.AppearanceHorizontal = appearance138;
            appearance139.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance139.ImageBackground")));
            appearance139.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance139.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook6.AppearanceVertical = appearance139;
            appearance140.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance140.ImageBackground")));
            appearance140.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook6.TrackAppearanceHorizontal = appearance140;
            appearance141.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance141.ImageBackground")));
            appearance141.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance141.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook6.TrackAppearanceVertical = appearance141;
            this.contractCombo.DisplayLayout.ScrollBarLook = scrollBarLook6;
            this.contractCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.contractCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.contractCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.contractCombo.DisplayMember = "Status";
            this.contractCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.contractCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.contractCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.contractCombo.Location = new System.Drawing.Point(327, 6);
            this.contractCombo.Name = "contractCombo";
            this.contractCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.contractCombo.Size = new System.Drawing.Size(144, 22);
            this.contractCombo.TabIndex = 9;
            this.contractCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.contractCombo.ValueMember = "Value";
            // 
            // feeEarnerCombo
            // 
            this.feeEarnerCombo.CheckedListSettings.CheckStateMember = "";
            appearance142.BackColor = System.Drawing.Color.White;
            appearance142.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
            appearance142.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance142.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.feeEarnerCombo.DisplayLayout.AddNewBox.Appearance = appearance142;
            this.feeEarnerCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance143.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance143.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance143.ImageBackground")));
            appearance143.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance143.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance143.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.feeEarnerCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance143;
            this.feeEarnerCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
            this.feeEarnerCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance144.BackColor = System.Drawing.Color.White;
            this.feeEarnerCombo.DisplayLayout.Appearance = appearance144;
            appearance145.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance145.FontData.Name = "Trebuchet MS";
            appearance145.FontData.SizeInPoints = 9F;
            appearance145.ForeColor = System.Drawing.Color.White;
            appearance145.TextHAlignAsString = "Right";
            this.feeEarnerCombo.DisplayLayout.CaptionAppearance = appearance145;
            this.feeEarnerCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("feeEarnerCombo.DisplayLayout.FixedHeaderOffImage")));
            this.feeEarnerCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("feeEarnerCombo.DisplayLayout.FixedHeaderOnImage")));
            this.feeEarnerCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("feeEarnerCombo.DisplayLayout.FixedRowOffImage")));
            this.feeEarnerCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("feeEarnerCombo.DisplayLayout.FixedRowOnImage")));
            appearance146.FontData.BoldAsString = "True";
            appearance146.FontData.Name = "Trebuchet MS";
            appearance146.FontData.SizeInPoints = 10F;
            appearance146.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
            appearance146.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance146.ImageBackground")));
            appearance146.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance146.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.feeEarnerCombo.DisplayLayout.GroupByBox.Appearance = appearance146;
            this.feeEarnerCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.feeEarnerCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.feeEarnerCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.feeEarnerCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.feeEarnerCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.feeEarnerCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.feeEarnerCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance147.BackColor = System.Drawing.Color.Transparent;
            this.feeEarnerCombo.DisplayLayout.Override.CardAreaAppearance = appearance147;
            appearance148.BorderColor = System.Drawing.Color.Transparent;
            appearance148.FontData.Name = "Verdana";
            this.feeEarnerCombo.DisplayLayout.Override.CellAppearance = appearance148;
            appearance149.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance149.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance149.ImageBackground")));
            appearance149.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance149.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.feeEarnerCombo.DisplayLayout.Override.CellButtonAppearance = appearance149;
            this.feeEarnerCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance150.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
            this.feeEarnerCombo.DisplayLayout.Override.FilterCellAppearance = appearance150;
            appearance151.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance151.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance151.ImageBackground")));
            appearance151.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.feeEarnerCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance151;
            appearance152.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            appearance152.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.feeEarnerCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance152;
            appearance153.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance153.FontData.BoldAsString = "True";
            appearance153.FontData.Name = "Trebuchet MS";
            appearance153.FontData.SizeInPoints = 10F;
            appearance153.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            appearance153.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance153.ImageBackground")));
            appearance153.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance153.TextHAlignAsString = "Left";
            appearance153.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.feeEarnerCombo.DisplayLayout.Override.HeaderAppearance = appearance153;
            this.feeEarnerCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.feeEarnerCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance154.BorderColor = System.Drawing.Color.Transparent;
            this.feeEarnerCombo.DisplayLayout.Override.RowAppearance = appearance154;
            appearance155.BackColor = System.Drawing.Color.White;
            this.feeEarnerCombo.DisplayLayout.Override.RowSelectorAppearance = appearance155;
            appearance156.BorderColor = System.Drawing.Color.Transparent;
            appearance156.ForeColor = System.Drawing.Color.Black;
            this.feeEarnerCombo.DisplayLayout.Override.SelectedCellAppearance = appearance156;
            appearance157.BorderColor = System.Drawing.Color.Transparent;
            appearance157.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
            appearance157.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance157.ImageBackground")));
            appearance157.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance157.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.feeEarnerCombo.DisplayLayout.Override.SelectedRowAppearance = appearance157;
            appearance158.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance158.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook7.Appearance = appearance158;
            appearance159.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance159.ImageBackground")));
            appearance159.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook7.AppearanceHorizontal = appearance159;
            appearance160.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance160.ImageBackground")));
            appearance160.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance160.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook7.AppearanceVertical = appearance160;
            appearance161.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance161.ImageBackground")));
            appearance161.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook7.TrackAppearanceHorizontal = appearance161;
            appearance162.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance162.ImageBackground")));
            appearance162.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance162.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook7.TrackAppearanceVertical = appearance162;
            this.feeEarnerCombo.DisplayLayout.ScrollBarLook = scrollBarLook7;
            this.feeEarnerCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.feeEarnerCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.feeEarnerCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.feeEarnerCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.feeEarnerCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.feeEarnerCombo.Location = new System.Drawing.Point(94, 7);
            this.feeEarnerCombo.Name = "feeEarnerCombo";
            this.feeEarnerCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.feeEarnerCombo.Size = new System.Drawing.Size(145, 22);
            this.feeEarnerCombo.TabIndex = 1;
            this.feeEarnerCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // hotelExpEditor
            // 
            this.hotelExpEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.hotelExpEditor.Location = new System.Drawing.Point(327, 64);
            this.hotelExpEditor.Name = "hotelExpEditor";
            this.hotelExpEditor.Size = new System.Drawing.Size(146, 21);
            this.hotelExpEditor.TabIndex = 13;
            // 
            // commentEditor
            // 
            this.commentEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.commentEditor.Location = new System.Drawing.Point(94, 95);
            this.commentEditor.Multiline = true;
            this.commentEditor.Name = "commentEditor";
            this.commentEditor.Size = new System.Drawing.Size(333, 67);
            this.commentEditor.TabIndex = 7;
            // 
            // dateEditor
            // 
            this.dateEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dateEditor.Location = new System.Drawing.Point(94, 37);
            this.dateEditor.Name = "dateEditor";
            this.dateEditor.Size = new System.Drawing.Size(145, 21);
            this.dateEditor.TabIndex = 3;
            // 
            // commentLabel
            // 
            this.commentLabel.Location = new System.Drawing.Point(8, 97);
            this.commentLabel.Name = "commentLabel";
            this.commentLabel.Size = new System.Drawing.Size(100, 23);
            this.commentLabel.TabIndex = 6;
            this.commentLabel.Text = "&Comment:";
            // 
            // hotelExpLabel
            // 
            this.hotelExpLabel.Location = new System.Drawing.Point(245, 67);
            this.hotelExpLabel.Name = "hotelExpLabel";
            this.hotelExpLabel.Size = new System.Drawing.Size(100, 23);
            this.hotelExpLabel.TabIndex = 12;
            this.hotelExpLabel.Text = "&Hotel (inc VAT):";
            // 
            // timeLabel
            // 
            this.timeLabel.Location = new System.Drawing.Point(8, 68);
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Size = new System.Drawing.Size(100, 23);
            this.timeLabel.TabIndex = 4;
            this.timeLabel.Text = "&Time:";
            // 
            // policeCourtIDLabel
            // 
            this.policeCourtIDLabel.Location = new System.Drawing.Point(245, 41);
            this.policeCourtIDLabel.Name = "policeCourtIDLabel";
            this.policeCourtIDLabel.Size = new System.Drawing.Size(100, 23);
            this.policeCourtIDLabel.TabIndex = 10;
            this.policeCourtIDLabel.Text = "&Police\\Court ID:";
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(8, 41);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(100, 23);
            this.dateLabel.TabIndex = 2;
            this.dateLabel.Text = "&Date:";
            // 
            // contractNoLabel
            // 
            this.contractNoLabel.Location = new System.Drawing.Point(245, 11);
            this.contractNoLabel.Name = "contractNoLabel";
            this.contractNoLabel.Size = new System.Drawing.Size(100, 23);
            this.contractNoLabel.TabIndex = 8;
            this.contractNoLabel.Text = "&Contract No:";
            // 
            // earnerLabel
            // 
            this.earnerLabel.Location = new System.Drawing.Point(8, 11);
            this.earnerLabel.Name = "earnerLabel";
            this.earnerLabel.Size = new System.Drawing.Size(100, 23);
            this.earnerLabel.TabIndex = 0;
            this.earnerLabel.Text = "&Fee Earner:";
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.TabSharedControlsPage1);
            this.mainTabControl.Controls.Add(currentTabPageControl);
            this.mainTabControl.Controls.Add(this.archivedTabPageControl);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainTabControl.Location = new System.Drawing.Point(0, 295);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.mainGrid});
            this.mainTabControl.SharedControlsPage = this.TabSharedControlsPage1;
            this.mainTabControl.Size = new System.Drawing.Size(559, 176);
            this.mainTabControl.TabIndex = 3;
            ultraTab1.Key = "Current";
            ultraTab1.TabPage = currentTabPageControl;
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
            // 
            // TabSharedControlsPage1
            // 
            this.TabSharedControlsPage1.Controls.Add(this.mainGrid);
            this.TabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.TabSharedControlsPage1.Name = "TabSharedControlsPage1";
            this.TabSharedControlsPage1.Size = new System.Drawing.Size(557, 152);
            // 
            // blaidSQLDataSet
            // 
            this.blaidSQLDataSet.DataSetName = "BLAidSQLDataSet";
            this.blaidSQLDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // _BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Left
            // 
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 127);
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Left.Name = "_BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Left";
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 344);
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DesignerFlags = 1;
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.ImageListLarge = this.mainImageList;
            this.mainToolbarsManager.Office2007UICompatibility = false;
            this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.None;
            ribbonTab1.Caption = "Police Station Standby";
            ribbonGroup1.Caption = "Record";
            buttonTool1.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            ribbonGroup2.Caption = "Storage";
            buttonTool2.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool3.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            buttonTool3});
            ribbonGroup3.Caption = "Visibility";
            buttonTool4.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool4.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool5.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool5.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5});
            ribbonGroup4.Caption = "Output";
            buttonTool6.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool7.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool7.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7});
            ribbonGroup5.Caption = "Options";
            buttonTool8.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool8.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3,
            ribbonGroup4,
            ribbonGroup5});
            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
            this.mainToolbarsManager.Ribbon.Visible = true;
            this.mainToolbarsManager.ShowFullMenusDelay = 500;
            appearance163.Image = "cancel1.bmp";
            buttonTool9.SharedPropsInternal.AppearancesLarge.Appearance = appearance163;
            appearance164.Image = "cancel1.bmp";
            buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance164;
            buttonTool9.SharedPropsInternal.Caption = "Add";
            appearance165.Image = "cds8.bmp";
            buttonTool10.SharedPropsInternal.AppearancesLarge.Appearance = appearance165;
            appearance166.Image = "cds8.bmp";
            buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance166;
            buttonTool10.SharedPropsInternal.Caption = "Update";
            appearance167.Image = "cds9.bmp";
            buttonTool11.SharedPropsInternal.AppearancesLarge.Appearance = appearance167;
            appearance168.Image = "cds9.bmp";
            buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance168;
            buttonTool11.SharedPropsInternal.Caption = "Rollback";
            stateButtonTool1.SharedPropsInternal.Caption = "StateButtonTool1";
            appearance169.Image = "comp3.bmp";
            buttonTool12.SharedPropsInternal.AppearancesLarge.Appearance = appearance169;
            appearance170.Image = "comp3.bmp";
            buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance170;
            buttonTool12.SharedPropsInternal.Caption = "Archive";
            appearance171.Image = "comp4.bmp";
            buttonTool13.SharedPropsInternal.AppearancesLarge.Appearance = appearance171;
            appearance172.Image = "comp4.bmp";
            buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance172;
            buttonTool13.SharedPropsInternal.Caption = "Restore";
            appearance173.Image = "archive2.bmp";
            buttonTool14.SharedPropsInternal.AppearancesLarge.Appearance = appearance173;
            appearance174.Image = "archive2.bmp";
            buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance174;
            buttonTool14.SharedPropsInternal.Caption = "Export";
            appearance175.Image = "archive1.bmp";
            buttonTool15.SharedPropsInternal.AppearancesLarge.Appearance = appearance175;
            buttonTool15.SharedPropsInternal.Caption = "Print Grid";
            appearance176.Image = "resize.bmp";
            buttonTool16.SharedPropsInternal.AppearancesLarge.Appearance = appearance176;
            appearance177.Image = "resize.bmp";
            buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance177;
            buttonTool16.SharedPropsInternal.Caption = "Reset Grid";
            this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool11,
            stateButtonTool1,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16});
            this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            // 
            // _BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Right
            // 
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(559, 127);
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Right.Name = "_BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Right";
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 344);
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Top
            // 
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Top.Name = "_BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Top";
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(559, 127);
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Bottom
            // 
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 471);
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Bottom.Name = "_BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Bottom";
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(559, 0);
            this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // BLAidPoliceStationStandbyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.addPanel);
            this.Controls.Add(this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Bottom);
            this.Name = "BLAidPoliceStationStandbyControl";
            this.Size = new System.Drawing.Size(559, 471);
            this.Load += new System.EventHandler(this.BLAidPoliceStationStandbyControl_Load);
            currentTabPageControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidAccessDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFeeEarnerCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPoliceCourtIDEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schemePoliceGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcdbDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHrCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hrDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContractNoCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractNoDataSource)).EndInit();
            this.addPanel.ResumeLayout(false);
            this.addPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.policeCourtIDEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeHrCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feeEarnerCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hotelExpEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commentEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.TabSharedControlsPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.blaidSQLDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
