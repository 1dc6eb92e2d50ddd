namespace BrivaDex
{
	partial class PoliceStationControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PCDBDataSet pcdbDataSet;
		private Infragistics.Win.UltraWinGrid.UltraGrid schemePoliceGrid;
		private Infragistics.Win.Misc.UltraButton removeButton;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource favoriteDataSource;
		private Infragistics.Win.UltraWinGrid.UltraGrid favoriteGrid;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor debugEditor;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Identifier");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PoliceStationControl));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Identifier");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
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
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SchemePoliceStation", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchemeName", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PoliceStation");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PoliceStationID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PoliceStationName", -1, null, 1, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchemeCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FixedFee");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Escape");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Period");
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
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			this.removeButton = new Infragistics.Win.Misc.UltraButton();
			this.favoriteDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.favoriteGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.debugEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.schemePoliceGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pcdbDataSet = new PCDBDataSet();
			((System.ComponentModel.ISupportInitialize)(this.favoriteDataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.favoriteGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.debugEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.schemePoliceGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pcdbDataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// removeButton
			// 
			this.removeButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.removeButton.Location = new System.Drawing.Point(0, 334);
			this.removeButton.Name = "removeButton";
			this.removeButton.Size = new System.Drawing.Size(208, 30);
			this.removeButton.TabIndex = 40;
			this.removeButton.Text = "&Remove Favourite";
			this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
			// 
			// favoriteDataSource
			// 
			this.favoriteDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
			// 
			// favoriteGrid
			// 
			this.favoriteGrid.DataSource = this.favoriteDataSource;
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
			this.favoriteGrid.DisplayLayout.AddNewBox.Appearance = appearance1;
			this.favoriteGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			appearance2.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
			appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
			appearance2.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
			appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.favoriteGrid.DisplayLayout.AddNewBox.ButtonAppearance = appearance2;
			this.favoriteGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
			this.favoriteGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			appearance3.BackColor = System.Drawing.Color.White;
			this.favoriteGrid.DisplayLayout.Appearance = appearance3;
			ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn1.Header.VisiblePosition = 1;
			ultraGridColumn1.Width = 73;
			ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn2.Header.VisiblePosition = 0;
			ultraGridColumn2.Width = 134;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
			this.favoriteGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			appearance4.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
			appearance4.FontData.Name = "Trebuchet MS";
			appearance4.FontData.SizeInPoints = 9F;
			appearance4.ForeColor = System.Drawing.Color.White;
			appearance4.TextHAlignAsString = "Right";
			this.favoriteGrid.DisplayLayout.CaptionAppearance = appearance4;
			this.favoriteGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.favoriteGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("favoriteGrid.DisplayLayout.FixedHeaderOffImage")));
			this.favoriteGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("favoriteGrid.DisplayLayout.FixedHeaderOnImage")));
			this.favoriteGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("favoriteGrid.DisplayLayout.FixedRowOffImage")));
			this.favoriteGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("favoriteGrid.DisplayLayout.FixedRowOnImage")));
			appearance5.FontData.BoldAsString = "True";
			appearance5.FontData.Name = "Trebuchet MS";
			appearance5.FontData.SizeInPoints = 10F;
			appearance5.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
			appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
			appearance5.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
			appearance5.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.favoriteGrid.DisplayLayout.GroupByBox.Appearance = appearance5;
			this.favoriteGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.favoriteGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.favoriteGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.favoriteGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.favoriteGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.favoriteGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
			this.favoriteGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.favoriteGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			appearance6.BackColor = System.Drawing.Color.Transparent;
			this.favoriteGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
			appearance7.BorderColor = System.Drawing.Color.Transparent;
			appearance7.FontData.Name = "Verdana";
			this.favoriteGrid.DisplayLayout.Override.CellAppearance = appearance7;
			appearance8.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
			appearance8.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
			appearance8.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance8.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.favoriteGrid.DisplayLayout.Override.CellButtonAppearance = appearance8;
			appearance9.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
			this.favoriteGrid.DisplayLayout.Override.FilterCellAppearance = appearance9;
			appearance10.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
			appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance10.ImageBackground")));
			appearance10.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			this.favoriteGrid.DisplayLayout.Override.FilterClearButtonAppearance = appearance10;
			appearance11.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
			appearance11.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.favoriteGrid.DisplayLayout.Override.FilterRowPromptAppearance = appearance11;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance12.FontData.BoldAsString = "True";
			appearance12.FontData.Name = "Trebuchet MS";
			appearance12.FontData.SizeInPoints = 10F;
			appearance12.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			appearance12.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance12.ImageBackground")));
			appearance12.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
			appearance12.TextHAlignAsString = "Left";
			appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.favoriteGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
			this.favoriteGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.favoriteGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance13.BorderColor = System.Drawing.Color.Transparent;
			this.favoriteGrid.DisplayLayout.Override.RowAppearance = appearance13;
			appearance14.BackColor = System.Drawing.Color.White;
			this.favoriteGrid.DisplayLayout.Override.RowSelectorAppearance = appearance14;
			this.favoriteGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance15.BorderColor = System.Drawing.Color.Transparent;
			appearance15.ForeColor = System.Drawing.Color.Black;
			this.favoriteGrid.DisplayLayout.Override.SelectedCellAppearance = appearance15;
			appearance16.BorderColor = System.Drawing.Color.Transparent;
			appearance16.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
			appearance16.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance16.ImageBackground")));
			appearance16.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
			appearance16.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.favoriteGrid.DisplayLayout.Override.SelectedRowAppearance = appearance16;
			this.favoriteGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.favoriteGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.favoriteGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance17.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
			appearance17.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			scrollBarLook1.Appearance = appearance17;
			appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance18.ImageBackground")));
			appearance18.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
			scrollBarLook1.AppearanceHorizontal = appearance18;
			appearance19.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
			appearance19.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
			appearance19.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			scrollBarLook1.AppearanceVertical = appearance19;
			appearance20.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance20.ImageBackground")));
			appearance20.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
			scrollBarLook1.TrackAppearanceHorizontal = appearance20;
			appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
			appearance21.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
			appearance21.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			scrollBarLook1.TrackAppearanceVertical = appearance21;
			this.favoriteGrid.DisplayLayout.ScrollBarLook = scrollBarLook1;
			this.favoriteGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.favoriteGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.favoriteGrid.Location = new System.Drawing.Point(0, 0);
			this.favoriteGrid.Name = "favoriteGrid";
			this.favoriteGrid.Size = new System.Drawing.Size(208, 334);
			this.favoriteGrid.TabIndex = 41;
			this.favoriteGrid.Text = "Grid Caption Area";
			this.favoriteGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.favoriteGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.favoriteGrid_AfterSelectChange);
			this.favoriteGrid.DoubleClick += new System.EventHandler(this.favoriteGrid_DoubleClick);
			// 
			// debugEditor
			// 
			this.debugEditor.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.debugEditor.Location = new System.Drawing.Point(0, 364);
			this.debugEditor.Name = "debugEditor";
			this.debugEditor.ReadOnly = true;
			this.debugEditor.Size = new System.Drawing.Size(455, 21);
			this.debugEditor.TabIndex = 42;
			this.debugEditor.Text = "Loaded...";
			this.debugEditor.Visible = false;
			// 
			// schemePoliceGrid
			// 
			this.schemePoliceGrid.DataMember = "SchemePoliceStation";
			this.schemePoliceGrid.DataSource = this.pcdbDataSet;
			appearance22.BackColor = System.Drawing.Color.White;
			appearance22.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance22.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
			this.schemePoliceGrid.DisplayLayout.AddNewBox.Appearance = appearance22;
			this.schemePoliceGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			appearance23.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
			appearance23.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance23.ImageBackground")));
			appearance23.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
			appearance23.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance23.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.schemePoliceGrid.DisplayLayout.AddNewBox.ButtonAppearance = appearance23;
			this.schemePoliceGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
			this.schemePoliceGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			appearance24.BackColor = System.Drawing.Color.White;
			this.schemePoliceGrid.DisplayLayout.Appearance = appearance24;
			ultraGridColumn3.Header.Caption = "Scheme";
			ultraGridColumn3.Header.VisiblePosition = 0;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.Caption = "Identifier";
			ultraGridColumn5.Header.VisiblePosition = 2;
			ultraGridColumn6.Header.Caption = "Name";
			ultraGridColumn6.Header.VisiblePosition = 1;
			ultraGridColumn7.Header.VisiblePosition = 4;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 5;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.VisiblePosition = 6;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn10.Header.VisiblePosition = 7;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
			this.schemePoliceGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			appearance25.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
			appearance25.FontData.Name = "Trebuchet MS";
			appearance25.FontData.SizeInPoints = 9F;
			appearance25.ForeColor = System.Drawing.Color.White;
			appearance25.TextHAlignAsString = "Right";
			this.schemePoliceGrid.DisplayLayout.CaptionAppearance = appearance25;
			this.schemePoliceGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.schemePoliceGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("schemePoliceGrid.DisplayLayout.FixedHeaderOffImage")));
			this.schemePoliceGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("schemePoliceGrid.DisplayLayout.FixedHeaderOnImage")));
			this.schemePoliceGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("schemePoliceGrid.DisplayLayout.FixedRowOffImage")));
			this.schemePoliceGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("schemePoliceGrid.DisplayLayout.FixedRowOnImage")));
			appearance26.FontData.BoldAsString = "True";
			appearance26.FontData.Name = "Trebuchet MS";
			appearance26.FontData.SizeInPoints = 10F;
			appearance26.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
			appearance26.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance26.ImageBackground")));
			appearance26.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
			appearance26.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.schemePoliceGrid.DisplayLayout.GroupByBox.Appearance = appearance26;
			this.schemePoliceGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.schemePoliceGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.schemePoliceGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.schemePoliceGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.schemePoliceGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.schemePoliceGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
			this.schemePoliceGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.schemePoliceGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			appearance27.BackColor = System.Drawing.Color.Transparent;
			this.schemePoliceGrid.DisplayLayout.Override.CardAreaAppearance = appearance27;
			appearance28.BorderColor = System.Drawing.Color.Transparent;
			appearance28.FontData.Name = "Verdana";
			this.schemePoliceGrid.DisplayLayout.Override.CellAppearance = appearance28;
			appearance29.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
			appearance29.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance29.ImageBackground")));
			appearance29.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance29.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.schemePoliceGrid.DisplayLayout.Override.CellButtonAppearance = appearance29;
			this.schemePoliceGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			appearance30.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
			this.schemePoliceGrid.DisplayLayout.Override.FilterCellAppearance = appearance30;
			appearance31.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
			appearance31.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance31.ImageBackground")));
			appearance31.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			this.schemePoliceGrid.DisplayLayout.Override.FilterClearButtonAppearance = appearance31;
			appearance32.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
			appearance32.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.schemePoliceGrid.DisplayLayout.Override.FilterRowPromptAppearance = appearance32;
			appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance33.FontData.BoldAsString = "True";
			appearance33.FontData.Name = "Trebuchet MS";
			appearance33.FontData.SizeInPoints = 10F;
			appearance33.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			appearance33.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance33.ImageBackground")));
			appearance33.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
			appearance33.TextHAlignAsString = "Left";
			appearance33.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.schemePoliceGrid.DisplayLayout.Override.HeaderAppearance = appearance33;
			this.schemePoliceGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance34.BorderColor = System.Drawing.Color.Transparent;
			this.schemePoliceGrid.DisplayLayout.Override.RowAppearance = appearance34;
			appearance35.BackColor = System.Drawing.Color.White;
			this.schemePoliceGrid.DisplayLayout.Override.RowSelectorAppearance = appearance35;
			this.schemePoliceGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			appearance36.BorderColor = System.Drawing.Color.Transparent;
			appearance36.ForeColor = System.Drawing.Color.Black;
			this.schemePoliceGrid.DisplayLayout.Override.SelectedCellAppearance = appearance36;
			appearance37.BorderColor = System.Drawing.Color.Transparent;
			appearance37.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
			appearance37.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance37.ImageBackground")));
			appearance37.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
			appearance37.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.schemePoliceGrid.DisplayLayout.Override.SelectedRowAppearance = appearance37;
			this.schemePoliceGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.schemePoliceGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.schemePoliceGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance38.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
			appearance38.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			scrollBarLook2.Appearance = appearance38;
			appearance39.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance39.ImageBackground")));
			appearance39.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
			scrollBarLook2.AppearanceHorizontal = appearance39;
			appearance40.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance40.ImageBackground")));
			appearance40.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
			appearance40.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			scrollBarLook2.AppearanceVertical = appearance40;
			appearance41.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance41.ImageBackground")));
			appearance41.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
			scrollBarLook2.TrackAppearanceHorizontal = appearance41;
			appearance42.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance42.ImageBackground")));
			appearance42.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
			appearance42.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			scrollBarLook2.TrackAppearanceVertical = appearance42;
			this.schemePoliceGrid.DisplayLayout.ScrollBarLook = scrollBarLook2;
			this.schemePoliceGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.schemePoliceGrid.Dock = System.Windows.Forms.DockStyle.Right;
			this.schemePoliceGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.schemePoliceGrid.Location = new System.Drawing.Point(208, 0);
			this.schemePoliceGrid.Name = "schemePoliceGrid";
			this.schemePoliceGrid.Size = new System.Drawing.Size(247, 364);
			this.schemePoliceGrid.TabIndex = 39;
			this.schemePoliceGrid.Text = "Grid Caption Area";
			this.schemePoliceGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.schemePoliceGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.schemePoliceGrid_AfterSelectChange);
			this.schemePoliceGrid.DoubleClick += new System.EventHandler(this.schemePoliceGrid_DoubleClick);
			// 
			// pcdbDataSet
			// 
			this.pcdbDataSet.DataSetName = "PCDBDataSet";
			this.pcdbDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// PoliceStationControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.favoriteGrid);
			this.Controls.Add(this.removeButton);
			this.Controls.Add(this.schemePoliceGrid);
			this.Controls.Add(this.debugEditor);
			this.Name = "PoliceStationControl";
			this.Size = new System.Drawing.Size(455, 385);
			this.Load += new System.EventHandler(this.PoliceStationControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.favoriteDataSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.favoriteGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.debugEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.schemePoliceGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcdbDataSet)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
