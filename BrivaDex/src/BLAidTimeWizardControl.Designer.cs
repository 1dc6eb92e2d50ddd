namespace BrivaDex
{
    partial class BLAidTimeWizardControl
    {

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BLAidTimeWizardControl));
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hours");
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
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn hrDataSource_UltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Hours");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Minutes");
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
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook3 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn minDataSource_UltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Minutes");
            Infragistics.Win.UltraWinEditors.DropDownEditorButton DropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HearingCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HearingDescription");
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
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook4 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn hearingTypeDataSource_UltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HearingCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn hearingTypeDataSource_UltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HearingDescription");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndividualCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndividualDescription");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook5 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn individualCodeDataSource_UltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IndividualCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn individualCodeDataSource_UltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IndividualDescription");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Percentage");
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook6 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn enhancedDataSource_UltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Percentage");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CostID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Save");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EarnerReference");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TimeTakenHr");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TimeTakenMin");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mileage");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cost");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Count");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Rate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CommentButton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DocumentButton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Comment");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LetterType");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Letter");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Printed");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HearingType");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IndividualCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Enhanced");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EnhancedPercentage");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RecordID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DateCascade");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EarnerCascade");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn templateDataSource_UltraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("WorkStationID");
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Save");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EarnerReference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeTakenHr", -1, ((object)(7516954)));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeTakenMin", -1, ((object)(7745735)));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mileage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rate");
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommentButton");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentButton");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Comment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetterType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Letter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Printed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HearingType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndividualCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Enhanced");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnhancedPercentage", -1, ((object)(7113719)));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecordID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateCascade");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EarnerCascade");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WorkStationID");
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook7 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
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
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook8 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("TimeWizard");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Storage");
            Infragistics.Win.UltraWinToolbars.ButtonTool Update = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
            Infragistics.Win.UltraWinToolbars.ButtonTool Rollback = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Options");
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetGrid = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid");
            Infragistics.Win.UltraWinToolbars.ButtonTool Update1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool Rollback1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetGrid1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid");
            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
            this.gridCommentPopupEditor = new BrivaDex.CommentControl();
            this.gridFeeEarnerCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.gridHrCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.hrDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gridMinCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.minDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gridCommentEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gridHearingTypeCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.hearingTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gridIndividualTypeCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.individualCodeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gridEnhancedCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.enhancedDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.mainImageList = new System.Windows.Forms.ImageList(this.components);
            this.templateDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.fileSystemWatcher = new System.IO.FileSystemWatcher();
            this.wizardsViewLabel = new Infragistics.Win.Misc.UltraLabel();
            this.filePanel = new System.Windows.Forms.Panel();
            this.claimsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.clientPanel = new System.Windows.Forms.Panel();
            this.clientDetailsControl = new BLAidClientDetails.ClientDetailsControl();
            this.wizardsView = new System.Windows.Forms.TreeView();
            this.TimeWizard_Fill_Panel = new System.Windows.Forms.Panel();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.defaultsPanel = new System.Windows.Forms.Panel();
            this.dateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dateLabel = new Infragistics.Win.Misc.UltraLabel();
            this.feeEarnerCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.earnerLabel = new Infragistics.Win.Misc.UltraLabel();
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.blaidAccessDataSet = new BLAidAccessDataSet();
            this.blaidSQLDataSet = new BLAidSQLDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.gridFeeEarnerCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHrCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hrDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMinCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCommentEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHearingTypeCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hearingTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividualTypeCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualCodeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEnhancedCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enhancedDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).BeginInit();
            this.filePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.claimsGrid)).BeginInit();
            this.clientPanel.SuspendLayout();
            this.TimeWizard_Fill_Panel.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.defaultsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feeEarnerCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidAccessDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidSQLDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCommentPopupEditor
            // 
            this.gridCommentPopupEditor.CommentText = "";
            this.gridCommentPopupEditor.Location = new System.Drawing.Point(104, 129);
            this.gridCommentPopupEditor.Margin = new System.Windows.Forms.Padding(5);
            this.gridCommentPopupEditor.Name = "gridCommentPopupEditor";
            this.gridCommentPopupEditor.Size = new System.Drawing.Size(387, 223);
            this.gridCommentPopupEditor.TabIndex = 38;
            this.gridCommentPopupEditor.Visible = false;
            // 
            // gridFeeEarnerCombo
            // 
            this.gridFeeEarnerCombo.CheckedListSettings.CheckStateMember = "";
            appearance106.BackColor = System.Drawing.Color.White;
            appearance106.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance106.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance106.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridFeeEarnerCombo.DisplayLayout.AddNewBox.Appearance = appearance106;
            this.gridFeeEarnerCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance107.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance107.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance107.ImageBackground")));
            appearance107.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance107.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance107.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridFeeEarnerCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance107;
            this.gridFeeEarnerCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridFeeEarnerCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance108.BackColor = System.Drawing.Color.White;
            this.gridFeeEarnerCombo.DisplayLayout.Appearance = appearance108;
            appearance109.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance109.FontData.Name = "Trebuchet MS";
            appearance109.FontData.SizeInPoints = 9F;
            appearance109.ForeColor = System.Drawing.Color.White;
            appearance109.TextHAlignAsString = "Right";
            this.gridFeeEarnerCombo.DisplayLayout.CaptionAppearance = appearance109;
            this.gridFeeEarnerCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("gridFeeEarnerCombo.DisplayLayout.FixedHeaderOffImage")));
            this.gridFeeEarnerCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("gridFeeEarnerCombo.DisplayLayout.FixedHeaderOnImage")));
            this.gridFeeEarnerCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("gridFeeEarnerCombo.DisplayLayout.FixedRowOffImage")));
            this.gridFeeEarnerCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("gridFeeEarnerCombo.DisplayLayout.FixedRowOnImage")));
            appearance110.FontData.BoldAsString = "True";
            appearance110.FontData.Name = "Trebuchet MS";
            appearance110.FontData.SizeInPoints = 10F;
            appearance110.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance110.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance110.ImageBackground")));
            appearance110.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance110.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridFeeEarnerCombo.DisplayLayout.GroupByBox.Appearance = appearance110;
            this.gridFeeEarnerCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.gridFeeEarnerCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.gridFeeEarnerCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridFeeEarnerCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.gridFeeEarnerCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.gridFeeEarnerCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.gridFeeEarnerCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance111.BackColor = System.Drawing.Color.Transparent;
            this.gridFeeEarnerCombo.DisplayLayout.Override.CardAreaAppearance = appearance111;
            appearance112.BorderColor = System.Drawing.Color.Transparent;
            appearance112.FontData.Name = "Verdana";
            this.gridFeeEarnerCombo.DisplayLayout.Override.CellAppearance = appearance112;
            appearance113.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance113.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance113.ImageBackground")));
            appearance113.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance113.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridFeeEarnerCombo.DisplayLayout.Override.CellButtonAppearance = appearance113;
            this.gridFeeEarnerCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance114.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.gridFeeEarnerCombo.DisplayLayout.Override.FilterCellAppearance = appearance114;
            appearance115.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance115.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance115.ImageBackground")));
            appearance115.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.gridFeeEarnerCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance115;
            appearance116.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance116.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridFeeEarnerCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance116;
            appearance117.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance117.FontData.BoldAsString = "True";
            appearance117.FontData.Name = "Trebuchet MS";
            appearance117.FontData.SizeInPoints = 10F;
            appearance117.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance117.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance117.ImageBackground")));
            appearance117.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance117.TextHAlignAsString = "Left";
            appearance117.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.gridFeeEarnerCombo.DisplayLayout.Override.HeaderAppearance = appearance117;
            this.gridFeeEarnerCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridFeeEarnerCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance118.BorderColor = System.Drawing.Color.Transparent;
            this.gridFeeEarnerCombo.DisplayLayout.Override.RowAppearance = appearance118;
            appearance119.BackColor = System.Drawing.Color.White;
            this.gridFeeEarnerCombo.DisplayLayout.Override.RowSelectorAppearance = appearance119;
            appearance120.BorderColor = System.Drawing.Color.Transparent;
            appearance120.ForeColor = System.Drawing.Color.Black;
            this.gridFeeEarnerCombo.DisplayLayout.Override.SelectedCellAppearance = appearance120;
            appearance121.BorderColor = System.Drawing.Color.Transparent;
            appearance121.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance121.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance121.ImageBackground")));
            appearance121.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance121.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridFeeEarnerCombo.DisplayLayout.Override.SelectedRowAppearance = appearance121;
            appearance122.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance122.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance122;
            appearance123.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance123.ImageBackground")));
            appearance123.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance123;
            appearance124.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance124.ImageBackground")));
            appearance124.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance124.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance124;
            appearance125.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance125.ImageBackground")));
            appearance125.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance125;
            appearance126.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance126.ImageBackground")));
            appearance126.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance126.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance126;
            this.gridFeeEarnerCombo.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.gridFeeEarnerCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridFeeEarnerCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridFeeEarnerCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridFeeEarnerCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gridFeeEarnerCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridFeeEarnerCombo.Location = new System.Drawing.Point(44, 113);
            this.gridFeeEarnerCombo.Name = "gridFeeEarnerCombo";
            this.gridFeeEarnerCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridFeeEarnerCombo.Size = new System.Drawing.Size(51, 22);
            this.gridFeeEarnerCombo.TabIndex = 24;
            this.gridFeeEarnerCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridFeeEarnerCombo.Visible = false;
            // 
            // gridHrCombo
            // 
            this.gridHrCombo.CheckedListSettings.CheckStateMember = "";
            this.gridHrCombo.DataMember = "Band 0";
            this.gridHrCombo.DataSource = this.hrDataSource;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridHrCombo.DisplayLayout.AddNewBox.Appearance = appearance1;
            this.gridHrCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance2.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHrCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance2;
            this.gridHrCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridHrCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance3.BackColor = System.Drawing.Color.White;
            this.gridHrCombo.DisplayLayout.Appearance = appearance3;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn5});
            this.gridHrCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance4.FontData.Name = "Trebuchet MS";
            appearance4.FontData.SizeInPoints = 9F;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Right";
            this.gridHrCombo.DisplayLayout.CaptionAppearance = appearance4;
            this.gridHrCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("gridHrCombo.DisplayLayout.FixedHeaderOffImage")));
            this.gridHrCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("gridHrCombo.DisplayLayout.FixedHeaderOnImage")));
            this.gridHrCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("gridHrCombo.DisplayLayout.FixedRowOffImage")));
            this.gridHrCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("gridHrCombo.DisplayLayout.FixedRowOnImage")));
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.Name = "Trebuchet MS";
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            appearance5.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance5.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHrCombo.DisplayLayout.GroupByBox.Appearance = appearance5;
            this.gridHrCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.gridHrCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHrCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridHrCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.gridHrCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.gridHrCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.gridHrCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.gridHrCombo.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            appearance7.FontData.Name = "Verdana";
            this.gridHrCombo.DisplayLayout.Override.CellAppearance = appearance7;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance8.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
            appearance8.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance8.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHrCombo.DisplayLayout.Override.CellButtonAppearance = appearance8;
            this.gridHrCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.gridHrCombo.DisplayLayout.Override.FilterCellAppearance = appearance9;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance10.ImageBackground")));
            appearance10.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.gridHrCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance11.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridHrCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance11;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance12.FontData.BoldAsString = "True";
            appearance12.FontData.Name = "Trebuchet MS";
            appearance12.FontData.SizeInPoints = 10F;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance12.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance12.ImageBackground")));
            appearance12.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance12.TextHAlignAsString = "Left";
            appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.gridHrCombo.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.gridHrCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHrCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            this.gridHrCombo.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.White;
            this.gridHrCombo.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.Transparent;
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.gridHrCombo.DisplayLayout.Override.SelectedCellAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Transparent;
            appearance16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance16.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance16.ImageBackground")));
            appearance16.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance16.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHrCombo.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            appearance17.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance17.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.Appearance = appearance17;
            appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance18.ImageBackground")));
            appearance18.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook2.AppearanceHorizontal = appearance18;
            appearance19.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
            appearance19.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance19.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.AppearanceVertical = appearance19;
            appearance20.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance20.ImageBackground")));
            appearance20.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook2.TrackAppearanceHorizontal = appearance20;
            appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
            appearance21.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance21.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.TrackAppearanceVertical = appearance21;
            this.gridHrCombo.DisplayLayout.ScrollBarLook = scrollBarLook2;
            this.gridHrCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHrCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHrCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridHrCombo.DisplayMember = "Hours";
            this.gridHrCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gridHrCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.gridHrCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridHrCombo.Location = new System.Drawing.Point(41, 253);
            this.gridHrCombo.MaxDropDownItems = 25;
            this.gridHrCombo.MinDropDownItems = 8;
            this.gridHrCombo.Name = "gridHrCombo";
            this.gridHrCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridHrCombo.Size = new System.Drawing.Size(49, 22);
            this.gridHrCombo.TabIndex = 22;
            this.gridHrCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHrCombo.ValueMember = "Hours";
            this.gridHrCombo.Visible = false;
            // 
            // hrDataSource
            // 
            this.hrDataSource.AllowAdd = false;
            this.hrDataSource.AllowDelete = false;
            hrDataSource_UltraDataColumn1.DataType = typeof(int);
            this.hrDataSource.Band.Columns.AddRange(new object[] {
            hrDataSource_UltraDataColumn1});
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
            // gridMinCombo
            // 
            this.gridMinCombo.CheckedListSettings.CheckStateMember = "";
            this.gridMinCombo.DataMember = "Band 0";
            this.gridMinCombo.DataSource = this.minDataSource;
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridMinCombo.DisplayLayout.AddNewBox.Appearance = appearance22;
            this.gridMinCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance23.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance23.ImageBackground")));
            appearance23.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance23.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance23.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridMinCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance23;
            this.gridMinCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridMinCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance24.BackColor = System.Drawing.Color.White;
            this.gridMinCombo.DisplayLayout.Appearance = appearance24;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6});
            this.gridMinCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance25.FontData.Name = "Trebuchet MS";
            appearance25.FontData.SizeInPoints = 9F;
            appearance25.ForeColor = System.Drawing.Color.White;
            appearance25.TextHAlignAsString = "Right";
            this.gridMinCombo.DisplayLayout.CaptionAppearance = appearance25;
            this.gridMinCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("gridMinCombo.DisplayLayout.FixedHeaderOffImage")));
            this.gridMinCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("gridMinCombo.DisplayLayout.FixedHeaderOnImage")));
            this.gridMinCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("gridMinCombo.DisplayLayout.FixedRowOffImage")));
            this.gridMinCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("gridMinCombo.DisplayLayout.FixedRowOnImage")));
            appearance26.FontData.BoldAsString = "True";
            appearance26.FontData.Name = "Trebuchet MS";
            appearance26.FontData.SizeInPoints = 10F;
            appearance26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance26.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance26.ImageBackground")));
            appearance26.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance26.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridMinCombo.DisplayLayout.GroupByBox.Appearance = appearance26;
            this.gridMinCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.gridMinCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMinCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMinCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.gridMinCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.gridMinCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.gridMinCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.gridMinCombo.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.Transparent;
            appearance28.FontData.Name = "Verdana";
            this.gridMinCombo.DisplayLayout.Override.CellAppearance = appearance28;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance29.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance29.ImageBackground")));
            appearance29.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance29.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridMinCombo.DisplayLayout.Override.CellButtonAppearance = appearance29;
            this.gridMinCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.gridMinCombo.DisplayLayout.Override.FilterCellAppearance = appearance30;
            appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance31.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance31.ImageBackground")));
            appearance31.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.gridMinCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance31;
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance32.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridMinCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance32;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance33.FontData.BoldAsString = "True";
            appearance33.FontData.Name = "Trebuchet MS";
            appearance33.FontData.SizeInPoints = 10F;
            appearance33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance33.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance33.ImageBackground")));
            appearance33.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance33.TextHAlignAsString = "Left";
            appearance33.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.gridMinCombo.DisplayLayout.Override.HeaderAppearance = appearance33;
            this.gridMinCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMinCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BorderColor = System.Drawing.Color.Transparent;
            this.gridMinCombo.DisplayLayout.Override.RowAppearance = appearance34;
            appearance35.BackColor = System.Drawing.Color.White;
            this.gridMinCombo.DisplayLayout.Override.RowSelectorAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Transparent;
            appearance36.ForeColor = System.Drawing.Color.Black;
            this.gridMinCombo.DisplayLayout.Override.SelectedCellAppearance = appearance36;
            appearance37.BorderColor = System.Drawing.Color.Transparent;
            appearance37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance37.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance37.ImageBackground")));
            appearance37.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance37.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridMinCombo.DisplayLayout.Override.SelectedRowAppearance = appearance37;
            appearance38.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance38.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.Appearance = appearance38;
            appearance39.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance39.ImageBackground")));
            appearance39.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook3.AppearanceHorizontal = appearance39;
            appearance40.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance40.ImageBackground")));
            appearance40.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance40.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.AppearanceVertical = appearance40;
            appearance41.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance41.ImageBackground")));
            appearance41.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook3.TrackAppearanceHorizontal = appearance41;
            appearance42.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance42.ImageBackground")));
            appearance42.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance42.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.TrackAppearanceVertical = appearance42;
            this.gridMinCombo.DisplayLayout.ScrollBarLook = scrollBarLook3;
            this.gridMinCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMinCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMinCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridMinCombo.DisplayMember = "Minutes";
            this.gridMinCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gridMinCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.gridMinCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridMinCombo.Location = new System.Drawing.Point(44, 197);
            this.gridMinCombo.MaxDropDownItems = 10;
            this.gridMinCombo.MinDropDownItems = 10;
            this.gridMinCombo.Name = "gridMinCombo";
            this.gridMinCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridMinCombo.Size = new System.Drawing.Size(50, 22);
            this.gridMinCombo.TabIndex = 23;
            this.gridMinCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridMinCombo.ValueMember = "Minutes";
            this.gridMinCombo.Visible = false;
            // 
            // minDataSource
            // 
            this.minDataSource.AllowAdd = false;
            this.minDataSource.AllowDelete = false;
            minDataSource_UltraDataColumn1.DataType = typeof(int);
            this.minDataSource.Band.Columns.AddRange(new object[] {
            minDataSource_UltraDataColumn1});
            this.minDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Minutes",
                        0}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Minutes",
                        6}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Minutes",
                        12}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Minutes",
                        18}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Minutes",
                        24}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Minutes",
                        30}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Minutes",
                        36}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Minutes",
                        42}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Minutes",
                        48}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Minutes",
                        54})});
            // 
            // gridCommentEditor
            // 
            this.gridCommentEditor.AllowDrop = true;
            DropDownEditorButton1.Control = this.gridCommentPopupEditor;
            DropDownEditorButton1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridCommentEditor.ButtonsRight.Add(DropDownEditorButton1);
            this.gridCommentEditor.Location = new System.Drawing.Point(253, 100);
            this.gridCommentEditor.Multiline = true;
            this.gridCommentEditor.Name = "gridCommentEditor";
            this.gridCommentEditor.Size = new System.Drawing.Size(100, 21);
            this.gridCommentEditor.TabIndex = 8;
            this.gridCommentEditor.Visible = false;
            this.gridCommentEditor.AfterEditorButtonCloseUp += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.gridCommentEditor_AfterEditorButtonCloseUp);
            this.gridCommentEditor.BeforeEditorButtonDropDown += new Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventHandler(this.gridCommentEditor_BeforeEditorButtonDropDown);
            // 
            // gridHearingTypeCombo
            // 
            this.gridHearingTypeCombo.CheckedListSettings.CheckStateMember = "";
            this.gridHearingTypeCombo.DataMember = "Band 0";
            this.gridHearingTypeCombo.DataSource = this.hearingTypeDataSource;
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridHearingTypeCombo.DisplayLayout.AddNewBox.Appearance = appearance43;
            this.gridHearingTypeCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance44.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance44.ImageBackground")));
            appearance44.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance44.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance44.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHearingTypeCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance44;
            this.gridHearingTypeCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridHearingTypeCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance45.BackColor = System.Drawing.Color.White;
            this.gridHearingTypeCombo.DisplayLayout.Appearance = appearance45;
            ultraGridColumn10.Header.Caption = "Code";
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn11.Header.Caption = "Description";
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11});
            this.gridHearingTypeCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance46.FontData.Name = "Trebuchet MS";
            appearance46.FontData.SizeInPoints = 9F;
            appearance46.ForeColor = System.Drawing.Color.White;
            appearance46.TextHAlignAsString = "Right";
            this.gridHearingTypeCombo.DisplayLayout.CaptionAppearance = appearance46;
            this.gridHearingTypeCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("gridHearingTypeCombo.DisplayLayout.FixedHeaderOffImage")));
            this.gridHearingTypeCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("gridHearingTypeCombo.DisplayLayout.FixedHeaderOnImage")));
            this.gridHearingTypeCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("gridHearingTypeCombo.DisplayLayout.FixedRowOffImage")));
            this.gridHearingTypeCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("gridHearingTypeCombo.DisplayLayout.FixedRowOnImage")));
            appearance47.FontData.BoldAsString = "True";
            appearance47.FontData.Name = "Trebuchet MS";
            appearance47.FontData.SizeInPoints = 10F;
            appearance47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance47.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance47.ImageBackground")));
            appearance47.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance47.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHearingTypeCombo.DisplayLayout.GroupByBox.Appearance = appearance47;
            this.gridHearingTypeCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.gridHearingTypeCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHearingTypeCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridHearingTypeCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.gridHearingTypeCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.gridHearingTypeCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.gridHearingTypeCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance48.BackColor = System.Drawing.Color.Transparent;
            this.gridHearingTypeCombo.DisplayLayout.Override.CardAreaAppearance = appearance48;
            appearance49.BorderColor = System.Drawing.Color.Transparent;
            appearance49.FontData.Name = "Verdana";
            this.gridHearingTypeCombo.DisplayLayout.Override.CellAppearance = appearance49;
            appearance50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance50.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance50.ImageBackground")));
            appearance50.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance50.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHearingTypeCombo.DisplayLayout.Override.CellButtonAppearance = appearance50;
            this.gridHearingTypeCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.gridHearingTypeCombo.DisplayLayout.Override.FilterCellAppearance = appearance51;
            appearance52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance52.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance52.ImageBackground")));
            appearance52.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.gridHearingTypeCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance52;
            appearance53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance53.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridHearingTypeCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance53;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance54.FontData.BoldAsString = "True";
            appearance54.FontData.Name = "Trebuchet MS";
            appearance54.FontData.SizeInPoints = 10F;
            appearance54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance54.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance54.ImageBackground")));
            appearance54.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance54.TextHAlignAsString = "Left";
            appearance54.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.gridHearingTypeCombo.DisplayLayout.Override.HeaderAppearance = appearance54;
            this.gridHearingTypeCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHearingTypeCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance55.BorderColor = System.Drawing.Color.Transparent;
            this.gridHearingTypeCombo.DisplayLayout.Override.RowAppearance = appearance55;
            appearance56.BackColor = System.Drawing.Color.White;
            this.gridHearingTypeCombo.DisplayLayout.Override.RowSelectorAppearance = appearance56;
            appearance57.BorderColor = System.Drawing.Color.Transparent;
            appearance57.ForeColor = System.Drawing.Color.Black;
            this.gridHearingTypeCombo.DisplayLayout.Override.SelectedCellAppearance = appearance57;
            appearance58.BorderColor = System.Drawing.Color.Transparent;
            appearance58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance58.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance58.ImageBackground")));
            appearance58.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance58.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHearingTypeCombo.DisplayLayout.Override.SelectedRowAppearance = appearance58;
            appearance59.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance59.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook4.Appearance = appearance59;
            appearance60.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance60.ImageBackground")));
            appearance60.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook4.AppearanceHorizontal = appearance60;
            appearance61.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance61.ImageBackground")));
            appearance61.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance61.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook4.AppearanceVertical = appearance61;
            appearance62.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance62.ImageBackground")));
            appearance62.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook4.TrackAppearanceHorizontal = appearance62;
            appearance63.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance63.ImageBackground")));
            appearance63.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance63.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook4.TrackAppearanceVertical = appearance63;
            this.gridHearingTypeCombo.DisplayLayout.ScrollBarLook = scrollBarLook4;
            this.gridHearingTypeCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHearingTypeCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHearingTypeCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridHearingTypeCombo.DisplayMember = "HearingCode";
            this.gridHearingTypeCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gridHearingTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridHearingTypeCombo.Location = new System.Drawing.Point(43, 57);
            this.gridHearingTypeCombo.Name = "gridHearingTypeCombo";
            this.gridHearingTypeCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridHearingTypeCombo.Size = new System.Drawing.Size(51, 22);
            this.gridHearingTypeCombo.TabIndex = 18;
            this.gridHearingTypeCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHearingTypeCombo.ValueMember = "HearingCode";
            this.gridHearingTypeCombo.Visible = false;
            // 
            // hearingTypeDataSource
            // 
            this.hearingTypeDataSource.AllowAdd = false;
            this.hearingTypeDataSource.AllowDelete = false;
            this.hearingTypeDataSource.Band.Columns.AddRange(new object[] {
            hearingTypeDataSource_UltraDataColumn1,
            hearingTypeDataSource_UltraDataColumn2});
            this.hearingTypeDataSource.ReadOnly = true;
            this.hearingTypeDataSource.Rows.AddRange(new object[] {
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
                        "Case remitted from Crown Court to magistrates\' (S.51 Crime and Disorder Act 1998" +
                            ")"}),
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
            // 
            // gridIndividualTypeCombo
            // 
            this.gridIndividualTypeCombo.CheckedListSettings.CheckStateMember = "";
            this.gridIndividualTypeCombo.DataMember = "Band 0";
            this.gridIndividualTypeCombo.DataSource = this.individualCodeDataSource;
            appearance64.BackColor = System.Drawing.Color.White;
            appearance64.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance64.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridIndividualTypeCombo.DisplayLayout.AddNewBox.Appearance = appearance64;
            this.gridIndividualTypeCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance65.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance65.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance65.ImageBackground")));
            appearance65.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance65.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance65.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridIndividualTypeCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance65;
            this.gridIndividualTypeCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridIndividualTypeCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance66.BackColor = System.Drawing.Color.White;
            this.gridIndividualTypeCombo.DisplayLayout.Appearance = appearance66;
            ultraGridColumn12.Header.Caption = "Code";
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn13.Header.Caption = "Description";
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13});
            this.gridIndividualTypeCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            appearance67.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance67.FontData.Name = "Trebuchet MS";
            appearance67.FontData.SizeInPoints = 9F;
            appearance67.ForeColor = System.Drawing.Color.White;
            appearance67.TextHAlignAsString = "Right";
            this.gridIndividualTypeCombo.DisplayLayout.CaptionAppearance = appearance67;
            this.gridIndividualTypeCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("gridIndividualTypeCombo.DisplayLayout.FixedHeaderOffImage")));
            this.gridIndividualTypeCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("gridIndividualTypeCombo.DisplayLayout.FixedHeaderOnImage")));
            this.gridIndividualTypeCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("gridIndividualTypeCombo.DisplayLayout.FixedRowOffImage")));
            this.gridIndividualTypeCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("gridIndividualTypeCombo.DisplayLayout.FixedRowOnImage")));
            appearance68.FontData.BoldAsString = "True";
            appearance68.FontData.Name = "Trebuchet MS";
            appearance68.FontData.SizeInPoints = 10F;
            appearance68.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance68.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance68.ImageBackground")));
            appearance68.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance68.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridIndividualTypeCombo.DisplayLayout.GroupByBox.Appearance = appearance68;
            this.gridIndividualTypeCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.gridIndividualTypeCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.gridIndividualTypeCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridIndividualTypeCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.gridIndividualTypeCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.gridIndividualTypeCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.gridIndividualTypeCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance69.BackColor = System.Drawing.Color.Transparent;
            this.gridIndividualTypeCombo.DisplayLayout.Override.CardAreaAppearance = appearance69;
            appearance70.BorderColor = System.Drawing.Color.Transparent;
            appearance70.FontData.Name = "Verdana";
            this.gridIndividualTypeCombo.DisplayLayout.Override.CellAppearance = appearance70;
            appearance71.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance71.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance71.ImageBackground")));
            appearance71.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance71.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridIndividualTypeCombo.DisplayLayout.Override.CellButtonAppearance = appearance71;
            this.gridIndividualTypeCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.gridIndividualTypeCombo.DisplayLayout.Override.FilterCellAppearance = appearance72;
            appearance73.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance73.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance73.ImageBackground")));
            appearance73.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.gridIndividualTypeCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance73;
            appearance74.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance74.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridIndividualTypeCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance74;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance75.FontData.BoldAsString = "True";
            appearance75.FontData.Name = "Trebuchet MS";
            appearance75.FontData.SizeInPoints = 10F;
            appearance75.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance75.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance75.ImageBackground")));
            appearance75.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance75.TextHAlignAsString = "Left";
            appearance75.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.gridIndividualTypeCombo.DisplayLayout.Override.HeaderAppearance = appearance75;
            this.gridIndividualTypeCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridIndividualTypeCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance76.BorderColor = System.Drawing.Color.Transparent;
            this.gridIndividualTypeCombo.DisplayLayout.Override.RowAppearance = appearance76;
            appearance77.BackColor = System.Drawing.Color.White;
            this.gridIndividualTypeCombo.DisplayLayout.Override.RowSelectorAppearance = appearance77;
            appearance78.BorderColor = System.Drawing.Color.Transparent;
            appearance78.ForeColor = System.Drawing.Color.Black;
            this.gridIndividualTypeCombo.DisplayLayout.Override.SelectedCellAppearance = appearance78;
            appearance79.BorderColor = System.Drawing.Color.Transparent;
            appearance79.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance79.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance79.ImageBackground")));
            appearance79.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance79.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridIndividualTypeCombo.DisplayLayout.Override.SelectedRowAppearance = appearance79;
            appearance80.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance80.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook5.Appearance = appearance80;
            appearance81.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance81.ImageBackground")));
            appearance81.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook5.AppearanceHorizontal = appearance81;
            appearance82.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance82.ImageBackground")));
            appearance82.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance82.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook5.AppearanceVertical = appearance82;
            appearance83.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance83.ImageBackground")));
            appearance83.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook5.TrackAppearanceHorizontal = appearance83;
            appearance84.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance84.ImageBackground")));
            appearance84.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance84.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook5.TrackAppearanceVertical = appearance84;
            this.gridIndividualTypeCombo.DisplayLayout.ScrollBarLook = scrollBarLook5;
            this.gridIndividualTypeCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridIndividualTypeCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridIndividualTypeCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridIndividualTypeCombo.DisplayMember = "IndividualCode";
            this.gridIndividualTypeCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gridIndividualTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridIndividualTypeCombo.Location = new System.Drawing.Point(44, 85);
            this.gridIndividualTypeCombo.Name = "gridIndividualTypeCombo";
            this.gridIndividualTypeCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridIndividualTypeCombo.Size = new System.Drawing.Size(51, 22);
            this.gridIndividualTypeCombo.TabIndex = 19;
            this.gridIndividualTypeCombo.Text = "Grid Caption Area";
            this.gridIndividualTypeCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridIndividualTypeCombo.ValueMember = "IndividualCode";
            this.gridIndividualTypeCombo.Visible = false;
            // 
            // individualCodeDataSource
            // 
            this.individualCodeDataSource.AllowAdd = false;
            this.individualCodeDataSource.AllowDelete = false;
            this.individualCodeDataSource.Band.Columns.AddRange(new object[] {
            individualCodeDataSource_UltraDataColumn1,
            individualCodeDataSource_UltraDataColumn2});
            this.individualCodeDataSource.ReadOnly = true;
            this.individualCodeDataSource.Rows.AddRange(new object[] {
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
            // 
            // gridEnhancedCombo
            // 
            this.gridEnhancedCombo.CheckedListSettings.CheckStateMember = "";
            this.gridEnhancedCombo.DataMember = "Band 0";
            this.gridEnhancedCombo.DataSource = this.enhancedDataSource;
            appearance85.BackColor = System.Drawing.Color.White;
            appearance85.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance85.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance85.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridEnhancedCombo.DisplayLayout.AddNewBox.Appearance = appearance85;
            this.gridEnhancedCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance86.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance86.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance86.ImageBackground")));
            appearance86.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance86.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance86.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridEnhancedCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance86;
            this.gridEnhancedCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridEnhancedCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance87.BackColor = System.Drawing.Color.White;
            this.gridEnhancedCombo.DisplayLayout.Appearance = appearance87;
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn14});
            this.gridEnhancedCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            appearance88.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance88.FontData.Name = "Trebuchet MS";
            appearance88.FontData.SizeInPoints = 9F;
            appearance88.ForeColor = System.Drawing.Color.White;
            appearance88.TextHAlignAsString = "Right";
            this.gridEnhancedCombo.DisplayLayout.CaptionAppearance = appearance88;
            this.gridEnhancedCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("gridEnhancedCombo.DisplayLayout.FixedHeaderOffImage")));
            this.gridEnhancedCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("gridEnhancedCombo.DisplayLayout.FixedHeaderOnImage")));
            this.gridEnhancedCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("gridEnhancedCombo.DisplayLayout.FixedRowOffImage")));
            this.gridEnhancedCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("gridEnhancedCombo.DisplayLayout.FixedRowOnImage")));
            appearance89.FontData.BoldAsString = "True";
            appearance89.FontData.Name = "Trebuchet MS";
            appearance89.FontData.SizeInPoints = 10F;
            appearance89.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance89.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance89.ImageBackground")));
            appearance89.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance89.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridEnhancedCombo.DisplayLayout.GroupByBox.Appearance = appearance89;
            this.gridEnhancedCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.gridEnhancedCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.gridEnhancedCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridEnhancedCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.gridEnhancedCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.gridEnhancedCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.gridEnhancedCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance90.BackColor = System.Drawing.Color.Transparent;
            this.gridEnhancedCombo.DisplayLayout.Override.CardAreaAppearance = appearance90;
            appearance91.BorderColor = System.Drawing.Color.Transparent;
            appearance91.FontData.Name = "Verdana";
            this.gridEnhancedCombo.DisplayLayout.Override.CellAppearance = appearance91;
            appearance92.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance92.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance92.ImageBackground")));
            appearance92.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance92.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridEnhancedCombo.DisplayLayout.Override.CellButtonAppearance = appearance92;
            this.gridEnhancedCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance93.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.gridEnhancedCombo.DisplayLayout.Override.FilterCellAppearance = appearance93;
            appearance94.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance94.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance94.ImageBackground")));
            appearance94.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.gridEnhancedCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance94;
            appearance95.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance95.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridEnhancedCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance95;
            appearance96.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance96.FontData.BoldAsString = "True";
            appearance96.FontData.Name = "Trebuchet MS";
            appearance96.FontData.SizeInPoints = 10F;
            appearance96.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance96.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance96.ImageBackground")));
            appearance96.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance96.TextHAlignAsString = "Left";
            appearance96.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.gridEnhancedCombo.DisplayLayout.Override.HeaderAppearance = appearance96;
            this.gridEnhancedCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridEnhancedCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance97.BorderColor = System.Drawing.Color.Transparent;
            this.gridEnhancedCombo.DisplayLayout.Override.RowAppearance = appearance97;
            appearance98.BackColor = System.Drawing.Color.White;
            this.gridEnhancedCombo.DisplayLayout.Override.RowSelectorAppearance = appearance98;
            appearance99.BorderColor = System.Drawing.Color.Transparent;
            appearance99.ForeColor = System.Drawing.Color.Black;
            this.gridEnhancedCombo.DisplayLayout.Override.SelectedCellAppearance = appearance99;
            appearance100.BorderColor = System.Drawing.Color.Transparent;
            appearance100.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance100.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance100.ImageBackground")));
            appearance100.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance100.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridEnhancedCombo.DisplayLayout.Override.SelectedRowAppearance = appearance100;
            appearance101.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance101.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook6.Appearance = appearance101;
            appearance102.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance102.ImageBackground")));
            appearance102.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook6.AppearanceHorizontal = appearance102;
            appearance103.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance103.ImageBackground")));
            appearance103.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance103.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook6.AppearanceVertical = appearance103;
            appearance104.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance104.ImageBackground")));
            appearance104.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook6.TrackAppearanceHorizontal = appearance104;
            appearance105.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance105.ImageBackground")));
            appearance105.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance105.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook6.TrackAppearanceVertical = appearance105;
            this.gridEnhancedCombo.DisplayLayout.ScrollBarLook = scrollBarLook6;
            this.gridEnhancedCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridEnhancedCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridEnhancedCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridEnhancedCombo.DisplayMember = "Percentage";
            this.gridEnhancedCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gridEnhancedCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridEnhancedCombo.Location = new System.Drawing.Point(44, 225);
            this.gridEnhancedCombo.Name = "gridEnhancedCombo";
            this.gridEnhancedCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridEnhancedCombo.Size = new System.Drawing.Size(51, 22);
            this.gridEnhancedCombo.TabIndex = 25;
            this.gridEnhancedCombo.Text = "Grid Caption Area";
            this.gridEnhancedCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridEnhancedCombo.ValueMember = "Percentage";
            this.gridEnhancedCombo.Visible = false;
            // 
            // enhancedDataSource
            // 
            this.enhancedDataSource.AllowAdd = false;
            this.enhancedDataSource.AllowDelete = false;
            enhancedDataSource_UltraDataColumn1.DataType = typeof(int);
            this.enhancedDataSource.Band.Columns.AddRange(new object[] {
            enhancedDataSource_UltraDataColumn1});
            this.enhancedDataSource.Rows.AddRange(new object[] {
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
            // 
            // mainImageList
            // 
            this.mainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mainImageList.ImageStream")));
            this.mainImageList.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(226)))));
            this.mainImageList.Images.SetKeyName(0, "cds8.bmp");
            this.mainImageList.Images.SetKeyName(1, "cds9.bmp");
            this.mainImageList.Images.SetKeyName(2, "resize.bmp");
            // 
            // templateDataSource
            // 
            this.templateDataSource.AllowAdd = false;
            this.templateDataSource.AllowDelete = false;
            templateDataSource_UltraDataColumn1.DataType = typeof(int);
            templateDataSource_UltraDataColumn3.DataType = typeof(bool);
            templateDataSource_UltraDataColumn5.DataType = typeof(System.DateTime);
            templateDataSource_UltraDataColumn6.DataType = typeof(int);
            templateDataSource_UltraDataColumn7.DataType = typeof(int);
            templateDataSource_UltraDataColumn8.DataType = typeof(int);
            templateDataSource_UltraDataColumn9.DataType = typeof(decimal);
            templateDataSource_UltraDataColumn10.DataType = typeof(int);
            templateDataSource_UltraDataColumn11.DataType = typeof(decimal);
            templateDataSource_UltraDataColumn15.DataType = typeof(int);
            templateDataSource_UltraDataColumn16.DataType = typeof(object);
            templateDataSource_UltraDataColumn17.DataType = typeof(bool);
            templateDataSource_UltraDataColumn20.DataType = typeof(bool);
            templateDataSource_UltraDataColumn21.DataType = typeof(int);
            templateDataSource_UltraDataColumn22.DataType = typeof(int);
            templateDataSource_UltraDataColumn23.DataType = typeof(bool);
            templateDataSource_UltraDataColumn24.DataType = typeof(bool);
            templateDataSource_UltraDataColumn25.DataType = typeof(int);
            this.templateDataSource.Band.Columns.AddRange(new object[] {
            templateDataSource_UltraDataColumn1,
            templateDataSource_UltraDataColumn2,
            templateDataSource_UltraDataColumn3,
            templateDataSource_UltraDataColumn4,
            templateDataSource_UltraDataColumn5,
            templateDataSource_UltraDataColumn6,
            templateDataSource_UltraDataColumn7,
            templateDataSource_UltraDataColumn8,
            templateDataSource_UltraDataColumn9,
            templateDataSource_UltraDataColumn10,
            templateDataSource_UltraDataColumn11,
            templateDataSource_UltraDataColumn12,
            templateDataSource_UltraDataColumn13,
            templateDataSource_UltraDataColumn14,
            templateDataSource_UltraDataColumn15,
            templateDataSource_UltraDataColumn16,
            templateDataSource_UltraDataColumn17,
            templateDataSource_UltraDataColumn18,
            templateDataSource_UltraDataColumn19,
            templateDataSource_UltraDataColumn20,
            templateDataSource_UltraDataColumn21,
            templateDataSource_UltraDataColumn22,
            templateDataSource_UltraDataColumn23,
            templateDataSource_UltraDataColumn24,
            templateDataSource_UltraDataColumn25});
            // 
            // fileSystemWatcher
            // 
            this.fileSystemWatcher.EnableRaisingEvents = true;
            this.fileSystemWatcher.IncludeSubdirectories = true;
            this.fileSystemWatcher.NotifyFilter = ((System.IO.NotifyFilters)((System.IO.NotifyFilters.FileName | System.IO.NotifyFilters.DirectoryName)));
            this.fileSystemWatcher.SynchronizingObject = this;
            this.fileSystemWatcher.Renamed += new System.IO.RenamedEventHandler(this.fileSystemWatcher_Renamed);
            this.fileSystemWatcher.Deleted += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_All);
            this.fileSystemWatcher.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_All);
            this.fileSystemWatcher.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_All);
            // 
            // wizardsViewLabel
            // 
            appearance127.TextHAlignAsString = "Center";
            appearance127.TextVAlignAsString = "Middle";
            this.wizardsViewLabel.Appearance = appearance127;
            this.wizardsViewLabel.Location = new System.Drawing.Point(0, 0);
            this.wizardsViewLabel.Name = "wizardsViewLabel";
            this.wizardsViewLabel.Size = new System.Drawing.Size(134, 28);
            this.wizardsViewLabel.TabIndex = 0;
            this.wizardsViewLabel.Text = "Time Wizards";
            // 
            // filePanel
            // 
            this.filePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.filePanel.Controls.Add(this.wizardsViewLabel);
            this.filePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filePanel.Location = new System.Drawing.Point(0, 0);
            this.filePanel.Name = "filePanel";
            this.filePanel.Size = new System.Drawing.Size(134, 28);
            this.filePanel.TabIndex = 2;
            // 
            // claimsGrid
            // 
            this.claimsGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.claimsGrid.DataMember = "Band 0";
            this.claimsGrid.DataSource = this.templateDataSource;
            appearance128.BackColor = System.Drawing.Color.White;
            appearance128.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance128.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance128.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.claimsGrid.DisplayLayout.AddNewBox.Appearance = appearance128;
            this.claimsGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance129.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance129.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance129.ImageBackground")));
            appearance129.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance129.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance129.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.claimsGrid.DisplayLayout.AddNewBox.ButtonAppearance = appearance129;
            this.claimsGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.claimsGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance130.BackColor = System.Drawing.Color.White;
            this.claimsGrid.DisplayLayout.Appearance = appearance130;
            ultraGridBand6.CardSettings.CaptionField = "Description";
            ultraGridBand6.CardView = true;
            ultraGridColumn15.Header.VisiblePosition = 20;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance131.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            appearance131.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridColumn16.CellAppearance = appearance131;
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn18.EditorComponent = this.gridFeeEarnerCombo;
            ultraGridColumn18.Header.Caption = "Earner";
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn18.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn18.Width = 80;
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn19.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownCalendar;
            ultraGridColumn20.EditorComponent = this.gridHrCombo;
            ultraGridColumn20.Header.Caption = "Hours";
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn20.MaxValue = 24;
            ultraGridColumn20.MinValue = 0;
            ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn20.Width = 60;
            ultraGridColumn21.EditorComponent = this.gridMinCombo;
            ultraGridColumn21.Header.Caption = "Mins";
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn21.MaxValue = 59;
            ultraGridColumn21.MinValue = 0;
            ultraGridColumn21.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn21.Width = 60;
            ultraGridColumn22.Header.Caption = "Miles";
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn22.MinValue = 0;
            ultraGridColumn22.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            ultraGridColumn22.Width = 60;
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn23.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraGridColumn23.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            ultraGridColumn23.Width = 60;
            ultraGridColumn24.Header.VisiblePosition = 8;
            ultraGridColumn24.MinValue = 1;
            ultraGridColumn24.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerPositive;
            ultraGridColumn24.Width = 60;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance132.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            appearance132.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridColumn25.CellAppearance = appearance132;
            ultraGridColumn25.Header.VisiblePosition = 9;
            ultraGridColumn25.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn25.Width = 60;
            ultraGridColumn26.Header.Caption = "Letter";
            ultraGridColumn26.Header.VisiblePosition = 11;
            ultraGridColumn26.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownCalendar;
            ultraGridColumn26.Width = 60;
            ultraGridColumn27.Header.Caption = "Document";
            ultraGridColumn27.Header.VisiblePosition = 12;
            ultraGridColumn27.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownCalendar;
            ultraGridColumn30.EditorComponent = this.gridCommentEditor;
            ultraGridColumn30.Header.VisiblePosition = 10;
            ultraGridColumn30.Width = 100;
            ultraGridColumn31.Header.VisiblePosition = 19;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 18;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 17;
            ultraGridColumn33.Width = 60;
            ultraGridColumn34.EditorComponent = this.gridHearingTypeCombo;
            ultraGridColumn34.Header.Caption = "Hearing Type";
            ultraGridColumn34.Header.VisiblePosition = 13;
            ultraGridColumn34.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn34.Width = 60;
            ultraGridColumn35.EditorComponent = this.gridIndividualTypeCombo;
            ultraGridColumn35.Header.Caption = "Indiv Code";
            ultraGridColumn35.Header.VisiblePosition = 14;
            ultraGridColumn35.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn35.Width = 60;
            ultraGridColumn36.Header.VisiblePosition = 15;
            ultraGridColumn37.EditorComponent = this.gridEnhancedCombo;
            ultraGridColumn37.Header.Caption = "Enh %";
            ultraGridColumn37.Header.VisiblePosition = 16;
            ultraGridColumn37.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn40.Header.VisiblePosition = 21;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.Caption = "DateThough";
            ultraGridColumn41.Header.VisiblePosition = 22;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 23;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 24;
            ultraGridColumn43.Hidden = true;
            ultraGridBand6.Columns.AddRange(new object[] {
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
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43});
            this.claimsGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            appearance133.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance133.FontData.Name = "Trebuchet MS";
            appearance133.FontData.SizeInPoints = 9F;
            appearance133.ForeColor = System.Drawing.Color.White;
            appearance133.TextHAlignAsString = "Right";
            this.claimsGrid.DisplayLayout.CaptionAppearance = appearance133;
            this.claimsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.claimsGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("claimsGrid.DisplayLayout.FixedHeaderOffImage")));
            this.claimsGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("claimsGrid.DisplayLayout.FixedHeaderOnImage")));
            this.claimsGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("claimsGrid.DisplayLayout.FixedRowOffImage")));
            this.claimsGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("claimsGrid.DisplayLayout.FixedRowOnImage")));
            appearance134.FontData.BoldAsString = "True";
            appearance134.FontData.Name = "Trebuchet MS";
            appearance134.FontData.SizeInPoints = 10F;
            appearance134.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance134.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance134.ImageBackground")));
            appearance134.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance134.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.claimsGrid.DisplayLayout.GroupByBox.Appearance = appearance134;
            this.claimsGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.claimsGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.claimsGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.claimsGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.claimsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.claimsGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.claimsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.claimsGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance135.BackColor = System.Drawing.Color.Transparent;
            this.claimsGrid.DisplayLayout.Override.CardAreaAppearance = appearance135;
            appearance136.BorderColor = System.Drawing.Color.Transparent;
            appearance136.FontData.Name = "Verdana";
            this.claimsGrid.DisplayLayout.Override.CellAppearance = appearance136;
            appearance137.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance137.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance137.ImageBackground")));
            appearance137.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance137.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.claimsGrid.DisplayLayout.Override.CellButtonAppearance = appearance137;
            appearance138.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.claimsGrid.DisplayLayout.Override.FilterCellAppearance = appearance138;
            appearance139.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance139.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance139.ImageBackground")));
            appearance139.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.claimsGrid.DisplayLayout.Override.FilterClearButtonAppearance = appearance139;
            appearance140.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance140.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.claimsGrid.DisplayLayout.Override.FilterRowPromptAppearance = appearance140;
            appearance141.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance141.FontData.BoldAsString = "True";
            appearance141.FontData.Name = "Trebuchet MS";
            appearance141.FontData.SizeInPoints = 10F;
            appearance141.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance141.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance141.ImageBackground")));
            appearance141.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance141.TextHAlignAsString = "Left";
            appearance141.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.claimsGrid.DisplayLayout.Override.HeaderAppearance = appearance141;
            this.claimsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance142.BorderColor = System.Drawing.Color.Transparent;
            this.claimsGrid.DisplayLayout.Override.RowAppearance = appearance142;
            appearance143.BackColor = System.Drawing.Color.White;
            this.claimsGrid.DisplayLayout.Override.RowSelectorAppearance = appearance143;
            appearance144.BorderColor = System.Drawing.Color.Transparent;
            appearance144.ForeColor = System.Drawing.Color.Black;
            this.claimsGrid.DisplayLayout.Override.SelectedCellAppearance = appearance144;
            appearance145.BorderColor = System.Drawing.Color.Transparent;
            appearance145.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance145.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance145.ImageBackground")));
            appearance145.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance145.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.claimsGrid.DisplayLayout.Override.SelectedRowAppearance = appearance145;
            appearance146.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance146.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook7.Appearance = appearance146;
            appearance147.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance147.ImageBackground")));
            appearance147.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook7.AppearanceHorizontal = appearance147;
            appearance148.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance148.ImageBackground")));
            appearance148.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance148.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook7.AppearanceVertical = appearance148;
            appearance149.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance149.ImageBackground")));
            appearance149.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook7.TrackAppearanceHorizontal = appearance149;
            appearance150.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance150.ImageBackground")));
            appearance150.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance150.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook7.TrackAppearanceVertical = appearance150;
            this.claimsGrid.DisplayLayout.ScrollBarLook = scrollBarLook7;
            this.claimsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.claimsGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.claimsGrid.Location = new System.Drawing.Point(0, 63);
            this.claimsGrid.Name = "claimsGrid";
            this.claimsGrid.Size = new System.Drawing.Size(514, 281);
            this.claimsGrid.TabIndex = 7;
            this.claimsGrid.Text = "Grid Caption Area";
            this.claimsGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.claimsGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ClaimsGrid_InitializeRow);
            this.claimsGrid.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ClaimsGrid_AfterCellListCloseUp);
            this.claimsGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ClaimsGrid_ClickCellButton);
            this.claimsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ClaimsGrid_InitializeLayout);
            this.claimsGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ClaimsGrid_CellChange);
            // 
            // clientPanel
            // 
            this.clientPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.clientPanel.Controls.Add(this.clientDetailsControl);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.clientPanel.Location = new System.Drawing.Point(0, 0);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(514, 26);
            this.clientPanel.TabIndex = 6;
            // 
            // clientDetailsControl
            // 
            this.clientDetailsControl.BackColor = System.Drawing.Color.White;
            this.clientDetailsControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clientDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientDetailsControl.Location = new System.Drawing.Point(0, 0);
            this.clientDetailsControl.Name = "clientDetailsControl";
            this.clientDetailsControl.Size = new System.Drawing.Size(514, 26);
            this.clientDetailsControl.TabIndex = 20;
            // 
            // wizardsView
            // 
            this.wizardsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardsView.Location = new System.Drawing.Point(0, 28);
            this.wizardsView.Name = "wizardsView";
            this.wizardsView.Size = new System.Drawing.Size(134, 316);
            this.wizardsView.TabIndex = 1;
            this.wizardsView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.WizardsView_AfterSelect);
            this.wizardsView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.WizardsView_BeforeSelect);
            // 
            // TimeWizard_Fill_Panel
            // 
            this.TimeWizard_Fill_Panel.Controls.Add(this.mainSplitContainer);
            this.TimeWizard_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.TimeWizard_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeWizard_Fill_Panel.Location = new System.Drawing.Point(0, 117);
            this.TimeWizard_Fill_Panel.Name = "TimeWizard_Fill_Panel";
            this.TimeWizard_Fill_Panel.Size = new System.Drawing.Size(652, 344);
            this.TimeWizard_Fill_Panel.TabIndex = 1;
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.gridEnhancedCombo);
            this.mainSplitContainer.Panel1.Controls.Add(this.gridIndividualTypeCombo);
            this.mainSplitContainer.Panel1.Controls.Add(this.gridHearingTypeCombo);
            this.mainSplitContainer.Panel1.Controls.Add(this.gridFeeEarnerCombo);
            this.mainSplitContainer.Panel1.Controls.Add(this.gridMinCombo);
            this.mainSplitContainer.Panel1.Controls.Add(this.gridHrCombo);
            this.mainSplitContainer.Panel1.Controls.Add(this.wizardsView);
            this.mainSplitContainer.Panel1.Controls.Add(this.filePanel);
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.Controls.Add(this.claimsGrid);
            this.mainSplitContainer.Panel2.Controls.Add(this.defaultsPanel);
            this.mainSplitContainer.Panel2.Controls.Add(this.gridCommentPopupEditor);
            this.mainSplitContainer.Panel2.Controls.Add(this.gridCommentEditor);
            this.mainSplitContainer.Panel2.Controls.Add(this.clientPanel);
            this.mainSplitContainer.Size = new System.Drawing.Size(652, 344);
            this.mainSplitContainer.SplitterDistance = 134;
            this.mainSplitContainer.TabIndex = 0;
            // 
            // defaultsPanel
            // 
            this.defaultsPanel.Controls.Add(this.dateEditor);
            this.defaultsPanel.Controls.Add(this.dateLabel);
            this.defaultsPanel.Controls.Add(this.feeEarnerCombo);
            this.defaultsPanel.Controls.Add(this.earnerLabel);
            this.defaultsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultsPanel.Location = new System.Drawing.Point(0, 26);
            this.defaultsPanel.Name = "defaultsPanel";
            this.defaultsPanel.Size = new System.Drawing.Size(514, 37);
            this.defaultsPanel.TabIndex = 39;
            // 
            // dateEditor
            // 
            this.dateEditor.DateTime = new System.DateTime(2010, 4, 16, 0, 0, 0, 0);
            this.dateEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dateEditor.Location = new System.Drawing.Point(346, 7);
            this.dateEditor.Name = "dateEditor";
            this.dateEditor.Size = new System.Drawing.Size(145, 21);
            this.dateEditor.TabIndex = 5;
            this.dateEditor.Value = new System.DateTime(2010, 4, 16, 0, 0, 0, 0);
            this.dateEditor.ValueChanged += new System.EventHandler(this.dateEditor_ValueChanged);
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(260, 11);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(100, 23);
            this.dateLabel.TabIndex = 4;
            this.dateLabel.Text = "&Default Date:";
            // 
            // feeEarnerCombo
            // 
            this.feeEarnerCombo.CheckedListSettings.CheckStateMember = "";
            appearance151.BackColor = System.Drawing.Color.White;
            appearance151.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance151.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance151.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.feeEarnerCombo.DisplayLayout.AddNewBox.Appearance = appearance151;
            this.feeEarnerCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance152.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance152.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance152.ImageBackground")));
            appearance152.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance152.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance152.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.feeEarnerCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance152;
            this.feeEarnerCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.feeEarnerCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance153.BackColor = System.Drawing.Color.White;
            this.feeEarnerCombo.DisplayLayout.Appearance = appearance153;
            appearance154.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance154.FontData.Name = "Trebuchet MS";
            appearance154.FontData.SizeInPoints = 9F;
            appearance154.ForeColor = System.Drawing.Color.White;
            appearance154.TextHAlignAsString = "Right";
            this.feeEarnerCombo.DisplayLayout.CaptionAppearance = appearance154;
            this.feeEarnerCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("feeEarnerCombo.DisplayLayout.FixedHeaderOffImage")));
            this.feeEarnerCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("feeEarnerCombo.DisplayLayout.FixedHeaderOnImage")));
            this.feeEarnerCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("feeEarnerCombo.DisplayLayout.FixedRowOffImage")));
            this.feeEarnerCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("feeEarnerCombo.DisplayLayout.FixedRowOnImage")));
            appearance155.FontData.BoldAsString = "True";
            appearance155.FontData.Name = "Trebuchet MS";
            appearance155.FontData.SizeInPoints = 10F;
            appearance155.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance155.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance155.ImageBackground")));
            appearance155.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance155.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.feeEarnerCombo.DisplayLayout.GroupByBox.Appearance = appearance155;
            this.feeEarnerCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.feeEarnerCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.feeEarnerCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.feeEarnerCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.feeEarnerCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.feeEarnerCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.feeEarnerCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance156.BackColor = System.Drawing.Color.Transparent;
            this.feeEarnerCombo.DisplayLayout.Override.CardAreaAppearance = appearance156;
            appearance157.BorderColor = System.Drawing.Color.Transparent;
            appearance157.FontData.Name = "Verdana";
            this.feeEarnerCombo.DisplayLayout.Override.CellAppearance = appearance157;
            appearance158.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance158.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance158.ImageBackground")));
            appearance158.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance158.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.feeEarnerCombo.DisplayLayout.Override.CellButtonAppearance = appearance158;
            this.feeEarnerCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance159.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.feeEarnerCombo.DisplayLayout.Override.FilterCellAppearance = appearance159;
            appearance160.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance160.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance160.ImageBackground")));
            appearance160.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.feeEarnerCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance160;
            appearance161.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance161.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.feeEarnerCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance161;
            appearance162.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance162.FontData.BoldAsString = "True";
            appearance162.FontData.Name = "Trebuchet MS";
            appearance162.FontData.SizeInPoints = 10F;
            appearance162.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance162.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance162.ImageBackground")));
            appearance162.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance162.TextHAlignAsString = "Left";
            appearance162.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.feeEarnerCombo.DisplayLayout.Override.HeaderAppearance = appearance162;
            this.feeEarnerCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.feeEarnerCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance163.BorderColor = System.Drawing.Color.Transparent;
            this.feeEarnerCombo.DisplayLayout.Override.RowAppearance = appearance163;
            appearance164.BackColor = System.Drawing.Color.White;
            this.feeEarnerCombo.DisplayLayout.Override.RowSelectorAppearance = appearance164;
            appearance165.BorderColor = System.Drawing.Color.Transparent;
            appearance165.ForeColor = System.Drawing.Color.Black;
            this.feeEarnerCombo.DisplayLayout.Override.SelectedCellAppearance = appearance165;
            appearance166.BorderColor = System.Drawing.Color.Transparent;
            appearance166.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance166.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance166.ImageBackground")));
            appearance166.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance166.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.feeEarnerCombo.DisplayLayout.Override.SelectedRowAppearance = appearance166;
            appearance167.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance167.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook8.Appearance = appearance167;
            appearance168.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance168.ImageBackground")));
            appearance168.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook8.AppearanceHorizontal = appearance168;
            appearance169.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance169.ImageBackground")));
            appearance169.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance169.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook8.AppearanceVertical = appearance169;
            appearance170.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance170.ImageBackground")));
            appearance170.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook8.TrackAppearanceHorizontal = appearance170;
            appearance171.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance171.ImageBackground")));
            appearance171.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance171.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook8.TrackAppearanceVertical = appearance171;
            this.feeEarnerCombo.DisplayLayout.ScrollBarLook = scrollBarLook8;
            this.feeEarnerCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.feeEarnerCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.feeEarnerCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.feeEarnerCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.feeEarnerCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.feeEarnerCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.feeEarnerCombo.Location = new System.Drawing.Point(132, 7);
            this.feeEarnerCombo.Name = "feeEarnerCombo";
            this.feeEarnerCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.feeEarnerCombo.Size = new System.Drawing.Size(122, 22);
            this.feeEarnerCombo.TabIndex = 3;
            this.feeEarnerCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.feeEarnerCombo.ValueChanged += new System.EventHandler(this.feeEarnerCombo_ValueChanged);
            // 
            // earnerLabel
            // 
            this.earnerLabel.Location = new System.Drawing.Point(13, 11);
            this.earnerLabel.Name = "earnerLabel";
            this.earnerLabel.Size = new System.Drawing.Size(113, 23);
            this.earnerLabel.TabIndex = 2;
            this.earnerLabel.Text = "Default &Fee Earner:";
            // 
            // _BLAidTimeWizardControl_Toolbars_Dock_Area_Left
            // 
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 117);
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Left.Name = "_BLAidTimeWizardControl_Toolbars_Dock_Area_Left";
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 344);
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DesignerFlags = 1;
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.ImageListLarge = this.mainImageList;
            this.mainToolbarsManager.Office2007UICompatibility = false;
            this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.ApplicationMenu;
            ribbonTab1.Caption = "Time Wizard";
            ribbonGroup1.Caption = "Storage";
            Update.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            Update.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            Rollback.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            Rollback.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Update,
            Rollback});
            ribbonGroup2.Caption = "Options";
            ResetGrid.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ResetGrid.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ResetGrid});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2});
            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
            this.mainToolbarsManager.Ribbon.Visible = true;
            appearance172.Image = "cds8.bmp";
            Update1.SharedPropsInternal.AppearancesLarge.Appearance = appearance172;
            appearance173.Image = "ok1.bmp";
            Update1.SharedPropsInternal.AppearancesSmall.Appearance = appearance173;
            Update1.SharedPropsInternal.Caption = "Update";
            appearance174.Image = "cds9.bmp";
            Rollback1.SharedPropsInternal.AppearancesLarge.Appearance = appearance174;
            appearance175.Image = "bmp00009.bmp";
            Rollback1.SharedPropsInternal.AppearancesSmall.Appearance = appearance175;
            Rollback1.SharedPropsInternal.Caption = "Rollback";
            appearance176.Image = "resize.bmp";
            ResetGrid1.SharedPropsInternal.AppearancesLarge.Appearance = appearance176;
            appearance177.Image = "resize.bmp";
            ResetGrid1.SharedPropsInternal.AppearancesSmall.Appearance = appearance177;
            ResetGrid1.SharedPropsInternal.Caption = "Reset Grid";
            this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Update1,
            Rollback1,
            ResetGrid1});
            this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            // 
            // _BLAidTimeWizardControl_Toolbars_Dock_Area_Right
            // 
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(652, 117);
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Right.Name = "_BLAidTimeWizardControl_Toolbars_Dock_Area_Right";
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 344);
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _BLAidTimeWizardControl_Toolbars_Dock_Area_Top
            // 
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Top.Name = "_BLAidTimeWizardControl_Toolbars_Dock_Area_Top";
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(652, 117);
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _BLAidTimeWizardControl_Toolbars_Dock_Area_Bottom
            // 
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 461);
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Bottom.Name = "_BLAidTimeWizardControl_Toolbars_Dock_Area_Bottom";
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(652, 0);
            this._BLAidTimeWizardControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // blaidAccessDataSet
            // 
            this.blaidAccessDataSet.DataSetName = "BLAidAccessDataSet";
            this.blaidAccessDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // blaidSQLDataSet
            // 
            this.blaidSQLDataSet.DataSetName = "BLAidSQLDataSet";
            this.blaidSQLDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // BLAidTimeWizardControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.Controls.Add(this.TimeWizard_Fill_Panel);
            this.Controls.Add(this._BLAidTimeWizardControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BLAidTimeWizardControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BLAidTimeWizardControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._BLAidTimeWizardControl_Toolbars_Dock_Area_Bottom);
            this.Name = "BLAidTimeWizardControl";
            this.Size = new System.Drawing.Size(652, 461);
            this.Load += new System.EventHandler(this.BLAidTimeWizardControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFeeEarnerCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHrCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hrDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMinCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCommentEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHearingTypeCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hearingTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividualTypeCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.individualCodeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEnhancedCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enhancedDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).EndInit();
            this.filePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.claimsGrid)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.TimeWizard_Fill_Panel.ResumeLayout(false);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel1.PerformLayout();
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.Panel2.PerformLayout();
            this.mainSplitContainer.ResumeLayout(false);
            this.defaultsPanel.ResumeLayout(false);
            this.defaultsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feeEarnerCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidAccessDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidSQLDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
