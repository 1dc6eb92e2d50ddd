namespace BrivaDex
{
    public partial class BLAidClientControl : System.Windows.Forms.UserControl, AlbeZo.IFeeEarnerConsumer, BLAidViewInterface.IFrameControl, BLAidClientDetails.IClientDetailsConsumer, BLAidClientRecords.IClientRecordsConsumer, BrivaDex.IClaimViewer, TeldaLin.IDiagnosticsDisplay
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BLAidClientControl));
            Infragistics.Win.Appearance appearance298 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance299 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance300 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance302 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance303 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance304 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance305 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance306 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance307 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance308 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Hours");
            Infragistics.Win.Appearance appearance309 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance310 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance311 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Minutes");
            Infragistics.Win.Appearance appearance312 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance313 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance314 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance315 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance316 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance317 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance318 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance319 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance320 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance321 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance322 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance323 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance324 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook3 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance325 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance326 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance327 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance328 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance329 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Minutes");
            Infragistics.Win.UltraWinEditors.DropDownEditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HearingCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HearingDescription");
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
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HearingCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HearingDescription");
            appearance298.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance298.FontData.BoldAsString = "True";
            appearance298.FontData.Name = "Trebuchet MS";
            appearance298.FontData.SizeInPoints = 10F;
            appearance298.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance298.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance298.ImageBackground")));
            appearance298.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance298.TextHAlignAsString = "Left";
            appearance298.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridHrCombo.DisplayLayout.Override.HeaderAppearance = appearance298;
            this.gridHrCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHrCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance299.BorderColor = System.Drawing.Color.Transparent;
            this.gridHrCombo.DisplayLayout.Override.RowAppearance = appearance299;
            appearance300.BackColor = System.Drawing.Color.White;
            this.gridHrCombo.DisplayLayout.Override.RowSelectorAppearance = appearance300;
            appearance302.BorderColor = System.Drawing.Color.Transparent;
            appearance302.ForeColor = System.Drawing.Color.Black;
            this.gridHrCombo.DisplayLayout.Override.SelectedCellAppearance = appearance302;
            appearance303.BorderColor = System.Drawing.Color.Transparent;
            appearance303.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance303.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance302.ImageBackground")));
            appearance303.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance303.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHrCombo.DisplayLayout.Override.SelectedRowAppearance = appearance303;
            appearance304.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance304.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.Appearance = appearance304;
            appearance305.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance304.ImageBackground")));
            appearance305.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook2.AppearanceHorizontal = appearance305;
            appearance306.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance305.ImageBackground")));
            appearance306.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance306.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.AppearanceVertical = appearance306;
            appearance307.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance306.ImageBackground")));
            appearance307.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook2.TrackAppearanceHorizontal = appearance307;
            appearance308.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance307.ImageBackground")));
            appearance308.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance308.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.TrackAppearanceVertical = appearance308;
            this.gridHrCombo.DisplayLayout.ScrollBarLook = scrollBarLook2;
            this.gridHrCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHrCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHrCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridHrCombo.DisplayMember = "Hours";
            this.gridHrCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gridHrCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.gridHrCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridHrCombo.Location = new System.Drawing.Point(253, 234);
            this.gridHrCombo.MaxDropDownItems = 25;
            this.gridHrCombo.MinDropDownItems = 8;
            this.gridHrCombo.Name = "gridHrCombo";
            this.gridHrCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridHrCombo.Size = new System.Drawing.Size(49, 22);
            this.gridHrCombo.TabIndex = 28;
            this.gridHrCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHrCombo.ValueMember = "Hours";
            this.gridHrCombo.Visible = false;
            // 
            // hrDataSource
            // 
            this.hrDataSource.AllowAdd = false;
            this.hrDataSource.AllowDelete = false;
            ultraDataColumn3.DataType = typeof(int);
            this.hrDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3});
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
            appearance309.BackColor = System.Drawing.Color.White;
            appearance309.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance309.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance309.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridMinCombo.DisplayLayout.AddNewBox.Appearance = appearance309;
            this.gridMinCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance310.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance310.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance309.ImageBackground")));
            appearance310.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance310.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance310.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridMinCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance310;
            this.gridMinCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridMinCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            appearance311.BackColor = System.Drawing.Color.White;
            this.gridMinCombo.DisplayLayout.Appearance = appearance311;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2});
            this.gridMinCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance312.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance312.FontData.Name = "Trebuchet MS";
            appearance312.FontData.SizeInPoints = 9F;
            appearance312.ForeColor = System.Drawing.Color.White;
            appearance312.TextHAlignAsString = "Right";
            this.gridMinCombo.DisplayLayout.CaptionAppearance = appearance312;
            this.gridMinCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("gridMinCombo.DisplayLayout.FixedHeaderOffImage")));
            this.gridMinCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("gridMinCombo.DisplayLayout.FixedHeaderOnImage")));
            this.gridMinCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("gridMinCombo.DisplayLayout.FixedRowOffImage")));
            this.gridMinCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("gridMinCombo.DisplayLayout.FixedRowOnImage")));
            appearance313.FontData.BoldAsString = "True";
            appearance313.FontData.Name = "Trebuchet MS";
            appearance313.FontData.SizeInPoints = 10F;
            appearance313.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance313.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance312.ImageBackground")));
            appearance313.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance313.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridMinCombo.DisplayLayout.GroupByBox.Appearance = appearance313;
            this.gridMinCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMinCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMinCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMinCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMinCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMinCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMinCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            appearance314.BackColor = System.Drawing.Color.Transparent;
            this.gridMinCombo.DisplayLayout.Override.CardAreaAppearance = appearance314;
            appearance315.BorderColor = System.Drawing.Color.Transparent;
            appearance315.FontData.Name = "Verdana";
            this.gridMinCombo.DisplayLayout.Override.CellAppearance = appearance315;
            appearance316.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance316.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance315.ImageBackground")));
            appearance316.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance316.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridMinCombo.DisplayLayout.Override.CellButtonAppearance = appearance316;
            this.gridMinCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance317.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.gridMinCombo.DisplayLayout.Override.FilterCellAppearance = appearance317;
            appearance318.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance318.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance317.ImageBackground")));
            appearance318.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.gridMinCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance318;
            appearance319.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance319.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridMinCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance319;
            appearance320.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance320.FontData.BoldAsString = "True";
            appearance320.FontData.Name = "Trebuchet MS";
            appearance320.FontData.SizeInPoints = 10F;
            appearance320.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance320.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance319.ImageBackground")));
            appearance320.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance320.TextHAlignAsString = "Left";
            appearance320.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridMinCombo.DisplayLayout.Override.HeaderAppearance = appearance320;
            this.gridMinCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMinCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance321.BorderColor = System.Drawing.Color.Transparent;
            this.gridMinCombo.DisplayLayout.Override.RowAppearance = appearance321;
            appearance322.BackColor = System.Drawing.Color.White;
            this.gridMinCombo.DisplayLayout.Override.RowSelectorAppearance = appearance322;
            appearance323.BorderColor = System.Drawing.Color.Transparent;
            appearance323.ForeColor = System.Drawing.Color.Black;
            this.gridMinCombo.DisplayLayout.Override.SelectedCellAppearance = appearance323;
            appearance324.BorderColor = System.Drawing.Color.Transparent;
            appearance324.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance324.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance323.ImageBackground")));
            appearance324.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance324.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridMinCombo.DisplayLayout.Override.SelectedRowAppearance = appearance324;
            appearance325.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance325.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.Appearance = appearance325;
            appearance326.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance325.ImageBackground")));
            appearance326.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook3.AppearanceHorizontal = appearance326;
            appearance327.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance326.ImageBackground")));
            appearance327.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance327.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.AppearanceVertical = appearance327;
            appearance328.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance327.ImageBackground")));
            appearance328.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook3.TrackAppearanceHorizontal = appearance328;
            appearance329.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance328.ImageBackground")));
            appearance329.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance329.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.TrackAppearanceVertical = appearance329;
            this.gridMinCombo.DisplayLayout.ScrollBarLook = scrollBarLook3;
            this.gridMinCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMinCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMinCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridMinCombo.DisplayMember = "Minutes";
            this.gridMinCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gridMinCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.gridMinCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridMinCombo.Location = new System.Drawing.Point(256, 178);
            this.gridMinCombo.MaxDropDownItems = 10;
            this.gridMinCombo.MinDropDownItems = 10;
            this.gridMinCombo.Name = "gridMinCombo";
            this.gridMinCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridMinCombo.Size = new System.Drawing.Size(50, 22);
            this.gridMinCombo.TabIndex = 29;
            this.gridMinCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridMinCombo.ValueMember = "Minutes";
            this.gridMinCombo.Visible = false;
            // 
            // minDataSource
            // 
            this.minDataSource.AllowAdd = false;
            this.minDataSource.AllowDelete = false;
            ultraDataColumn4.DataType = typeof(int);
            this.minDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn4});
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
            // mainGridCommentEditor
            // 
            this.mainGridCommentEditor.AllowDrop = true;
            editorButton3.Control = this.mainGridCommentPopupEditor;
            editorButton3.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.mainGridCommentEditor.ButtonsRight.Add(editorButton3);
            this.mainGridCommentEditor.Location = new System.Drawing.Point(19, 39);
            this.mainGridCommentEditor.Multiline = true;
            this.mainGridCommentEditor.Name = "mainGridCommentEditor";
            this.mainGridCommentEditor.Size = new System.Drawing.Size(100, 21);
            this.mainGridCommentEditor.TabIndex = 1;
            this.mainGridCommentEditor.Visible = false;
            this.mainGridCommentEditor.AfterEditorButtonCloseUp += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.mainGridCommentEditor_AfterEditorButtonCloseUp);
            this.mainGridCommentEditor.BeforeEditorButtonDropDown += new Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventHandler(this.mainGridCommentEditor_BeforeEditorButtonDropDown);
            // 
            // gridHearingTypeCombo
            // 
            this.gridHearingTypeCombo.CheckedListSettings.CheckStateMember = "";
            this.gridHearingTypeCombo.DataMember = "Band 0";
            this.gridHearingTypeCombo.DataSource = this.hearingTypeDataSource;
            appearance145.BackColor = System.Drawing.Color.White;
            appearance145.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance145.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance145.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridHearingTypeCombo.DisplayLayout.AddNewBox.Appearance = appearance145;
            this.gridHearingTypeCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance147.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance147.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance153.ImageBackground")));
            appearance147.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance147.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance147.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHearingTypeCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance147;
            this.gridHearingTypeCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridHearingTypeCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            appearance149.BackColor = System.Drawing.Color.White;
            this.gridHearingTypeCombo.DisplayLayout.Appearance = appearance149;
            ultraGridColumn3.Header.Caption = "Code";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 60;
            ultraGridColumn4.Header.Caption = "Description";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 500;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            this.gridHearingTypeCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance150.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance150.FontData.Name = "Trebuchet MS";
            appearance150.FontData.SizeInPoints = 9F;
            appearance150.ForeColor = System.Drawing.Color.White;
            appearance150.TextHAlignAsString = "Right";
            this.gridHearingTypeCombo.DisplayLayout.CaptionAppearance = appearance150;
            this.gridHearingTypeCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("gridHearingTypeCombo.DisplayLayout.FixedHeaderOffImage")));
            this.gridHearingTypeCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("gridHearingTypeCombo.DisplayLayout.FixedHeaderOnImage")));
            this.gridHearingTypeCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("gridHearingTypeCombo.DisplayLayout.FixedRowOffImage")));
            this.gridHearingTypeCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("gridHearingTypeCombo.DisplayLayout.FixedRowOnImage")));
            appearance151.FontData.BoldAsString = "True";
            appearance151.FontData.Name = "Trebuchet MS";
            appearance151.FontData.SizeInPoints = 10F;
            appearance151.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance151.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance156.ImageBackground")));
            appearance151.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance151.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHearingTypeCombo.DisplayLayout.GroupByBox.Appearance = appearance151;
            this.gridHearingTypeCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridHearingTypeCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHearingTypeCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridHearingTypeCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridHearingTypeCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridHearingTypeCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridHearingTypeCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            appearance152.BackColor = System.Drawing.Color.Transparent;
            this.gridHearingTypeCombo.DisplayLayout.Override.CardAreaAppearance = appearance152;
            appearance153.BorderColor = System.Drawing.Color.Transparent;
            appearance153.FontData.Name = "Verdana";
            this.gridHearingTypeCombo.DisplayLayout.Override.CellAppearance = appearance153;
            appearance154.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance154.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance159.ImageBackground")));
            appearance154.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance154.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHearingTypeCombo.DisplayLayout.Override.CellButtonAppearance = appearance154;
            this.gridHearingTypeCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance155.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.gridHearingTypeCombo.DisplayLayout.Override.FilterCellAppearance = appearance155;
            appearance156.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance156.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance161.ImageBackground")));
            appearance156.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.gridHearingTypeCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance156;
            appearance157.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance157.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridHearingTypeCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance157;
            appearance158.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance158.FontData.BoldAsString = "True";
            appearance158.FontData.Name = "Trebuchet MS";
            appearance158.FontData.SizeInPoints = 10F;
            appearance158.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance158.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance163.ImageBackground")));
            appearance158.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance158.TextHAlignAsString = "Left";
            appearance158.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridHearingTypeCombo.DisplayLayout.Override.HeaderAppearance = appearance158;
            this.gridHearingTypeCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHearingTypeCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance159.BorderColor = System.Drawing.Color.Transparent;
            this.gridHearingTypeCombo.DisplayLayout.Override.RowAppearance = appearance159;
            appearance160.BackColor = System.Drawing.Color.White;
            this.gridHearingTypeCombo.DisplayLayout.Override.RowSelectorAppearance = appearance160;
            appearance161.BorderColor = System.Drawing.Color.Transparent;
            appearance161.ForeColor = System.Drawing.Color.Black;
            this.gridHearingTypeCombo.DisplayLayout.Override.SelectedCellAppearance = appearance161;
            appearance162.BorderColor = System.Drawing.Color.Transparent;
            appearance162.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance162.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance167.ImageBackground")));
            appearance162.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance162.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridHearingTypeCombo.DisplayLayout.Override.SelectedRowAppearance = appearance162;
            appearance163.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance163.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance163;
            appearance164.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance371.ImageBackground")));
            appearance164.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance164;
            appearance165.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance372.ImageBackground")));
            appearance165.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance165.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance165;
            appearance166.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance373.ImageBackground")));
            appearance166.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance166;
            appearance169.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance374.ImageBackground")));
            appearance169.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance169.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance169;
            this.gridHearingTypeCombo.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.gridHearingTypeCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHearingTypeCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHearingTypeCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridHearingTypeCombo.DisplayMember = "HearingCode";
            this.gridHearingTypeCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gridHearingTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridHearingTypeCombo.Location = new System.Drawing.Point(255, 38);
            this.gridHearingTypeCombo.MaxDropDownItems = 12;
            this.gridHearingTypeCombo.Name = "gridHearingTypeCombo";
            this.gridHearingTypeCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.gridHearingTypeCombo.Size = new System.Drawing.Size(51, 22);
            this.gridHearingTypeCombo.TabIndex = 2;
            this.gridHearingTypeCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHearingTypeCombo.ValueMember = "HearingCode";
            this.gridHearingTypeCombo.Visible = false;
            // 
            // hearingTypeDataSource
            // 
            this.hearingTypeDataSource.AllowAdd = false;
            this.hearingTypeDataSource.AllowDelete = false;
            this.hearingTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6});
            this.hearingTypeDataSource.ReadOnly = true;
        }
    }
}
