namespace BatchDB
{
  partial class ParamsForm
  {
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource paramsSource;
    private Infragistics.Win.Misc.UltraButton okButton;
    private Infragistics.Win.Misc.UltraButton cancelButton;
    private Infragistics.Win.UltraWinGrid.UltraGrid mainGrid;
    private System.Windows.Forms.TableLayoutPanel exitPanel;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource optionsSource;
    private Infragistics.Win.UltraWinGrid.UltraCombo optionsCombo;
    private System.Windows.Forms.TableLayoutPanel functionPanel;
    private Infragistics.Win.Misc.UltraLabel functionLabel;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor functionEdit;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParamsForm));
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Options");
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Options");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Order");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Parameter");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Defined");
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Order");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Parameter");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Defined");
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      this.optionsCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.optionsSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.paramsSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.okButton = new Infragistics.Win.Misc.UltraButton();
      this.cancelButton = new Infragistics.Win.Misc.UltraButton();
      this.mainGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.exitPanel = new System.Windows.Forms.TableLayoutPanel();
      this.functionPanel = new System.Windows.Forms.TableLayoutPanel();
      this.functionLabel = new Infragistics.Win.Misc.UltraLabel();
      this.functionEdit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      ((System.ComponentModel.ISupportInitialize)(this.optionsCombo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.optionsSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.paramsSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
      this.exitPanel.SuspendLayout();
      this.functionPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.functionEdit)).BeginInit();
      this.SuspendLayout();
      // 
      // optionsCombo
      // 
      this.optionsCombo.CheckedListSettings.CheckStateMember = "";
      this.optionsCombo.DataSource = this.optionsSource;
      appearance1.BackColor = System.Drawing.Color.White;
      appearance1.BackColor2 = System.Drawing.Color.FromArgb(221, 221, 221);
      appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance1.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
      this.optionsCombo.DisplayLayout.AddNewBox.Appearance = appearance1;
      this.optionsCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      appearance83.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
      appearance83.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance83.ImageBackground")));
      appearance83.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
      appearance83.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
      appearance83.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
      this.optionsCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance83;
      this.optionsCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(21, 27, 85);
      this.optionsCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
      appearance2.BackColor = System.Drawing.Color.White;
      this.optionsCombo.DisplayLayout.Appearance = appearance2;
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn1.Width = 225;
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
      this.optionsCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      appearance3.BackColor = System.Drawing.Color.FromArgb(21, 27, 85);
      appearance3.FontData.Name = "Trebuchet MS";
      appearance3.FontData.SizeInPoints = 9F;
      appearance3.ForeColor = System.Drawing.Color.White;
      appearance3.TextHAlignAsString = "Right";
      this.optionsCombo.DisplayLayout.CaptionAppearance = appearance3;
      this.optionsCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("optionsCombo.DisplayLayout.FixedHeaderOffImage")));
      this.optionsCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("optionsCombo.DisplayLayout.FixedHeaderOnImage")));
      this.optionsCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("optionsCombo.DisplayLayout.FixedRowOffImage")));
      this.optionsCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("optionsCombo.DisplayLayout.FixedRowOnImage")));
      appearance86.FontData.BoldAsString = "True";
      appearance86.FontData.Name = "Trebuchet MS";
      appearance86.FontData.SizeInPoints = 10F;
      appearance86.ForeColor = System.Drawing.Color.FromArgb(60, 127, 177);
      appearance86.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance86.ImageBackground")));
      appearance86.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
      appearance86.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
      this.optionsCombo.DisplayLayout.GroupByBox.Appearance = appearance86;
      this.optionsCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.optionsCombo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.optionsCombo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.optionsCombo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      this.optionsCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
      this.optionsCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
      this.optionsCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
      this.optionsCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
      appearance4.BackColor = System.Drawing.Color.Transparent;
      this.optionsCombo.DisplayLayout.Override.CardAreaAppearance = appearance4;
      appearance5.BorderColor = System.Drawing.Color.Transparent;
      appearance5.FontData.Name = "Verdana";
      this.optionsCombo.DisplayLayout.Override.CellAppearance = appearance5;
      appearance73.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
      appearance73.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance73.ImageBackground")));
      appearance73.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
      appearance73.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
      this.optionsCombo.DisplayLayout.Override.CellButtonAppearance = appearance73;
      this.optionsCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.optionsCombo.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
      appearance6.BackColor = System.Drawing.Color.FromArgb(240, 248, 251);
      this.optionsCombo.DisplayLayout.Override.FilterCellAppearance = appearance6;
      appearance75.ForeColor = System.Drawing.Color.FromArgb(21, 27, 85);
      appearance75.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance75.ImageBackground")));
      appearance75.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
      this.optionsCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance75;
      appearance7.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
      appearance7.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
      this.optionsCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance7;
      appearance8.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
      appearance8.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
      appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance8.FontData.BoldAsString = "True";
      appearance8.FontData.Name = "Arial";
      appearance8.FontData.SizeInPoints = 10F;
      appearance8.ForeColor = System.Drawing.Color.White;
      appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      this.optionsCombo.DisplayLayout.Override.HeaderAppearance = appearance8;
      this.optionsCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.optionsCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance9.BorderColor = System.Drawing.Color.Transparent;
      this.optionsCombo.DisplayLayout.Override.RowAppearance = appearance9;
      appearance10.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
      appearance10.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
      appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.optionsCombo.DisplayLayout.Override.RowSelectorAppearance = appearance10;
      appearance11.BorderColor = System.Drawing.Color.Transparent;
      appearance11.ForeColor = System.Drawing.Color.Black;
      this.optionsCombo.DisplayLayout.Override.SelectedCellAppearance = appearance11;
      appearance12.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
      appearance12.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
      appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.optionsCombo.DisplayLayout.Override.SelectedRowAppearance = appearance12;
      this.optionsCombo.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.optionsCombo.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.optionsCombo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
      appearance13.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
      appearance13.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
      scrollBarLook1.Appearance = appearance13;
      appearance88.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance88.ImageBackground")));
      appearance88.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
      scrollBarLook1.AppearanceHorizontal = appearance88;
      appearance89.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance89.ImageBackground")));
      appearance89.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
      appearance89.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
      scrollBarLook1.AppearanceVertical = appearance89;
      appearance90.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance90.ImageBackground")));
      appearance90.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
      scrollBarLook1.TrackAppearanceHorizontal = appearance90;
      appearance91.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance91.ImageBackground")));
      appearance91.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
      appearance91.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
      scrollBarLook1.TrackAppearanceVertical = appearance91;
      this.optionsCombo.DisplayLayout.ScrollBarLook = scrollBarLook1;
      this.optionsCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.optionsCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.optionsCombo.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
      this.optionsCombo.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.optionsCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
      this.optionsCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.optionsCombo.Location = new System.Drawing.Point(127, 194);
      this.optionsCombo.Name = "optionsCombo";
      this.optionsCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
      this.optionsCombo.Size = new System.Drawing.Size(225, 22);
      this.optionsCombo.TabIndex = 6;
      this.optionsCombo.Text = "Grid Caption Area";
      this.optionsCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.optionsCombo.Visible = false;
      // 
      // optionsSource
      // 
      this.optionsSource.AllowAdd = false;
      this.optionsSource.AllowDelete = false;
      this.optionsSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
      this.optionsSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Options",
                        "No Options Available"})});
      // 
      // paramsSource
      // 
      ultraDataColumn2.DataType = typeof(int);
      ultraDataColumn4.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
      ultraDataColumn5.DataType = typeof(int);
      this.paramsSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
      // 
      // okButton
      // 
      appearance14.BackColor = System.Drawing.Color.PaleGreen;
      this.okButton.Appearance = appearance14;
      this.okButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
      this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.okButton.Location = new System.Drawing.Point(3, 3);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(186, 42);
      this.okButton.TabIndex = 2;
      this.okButton.Text = "OK (Save Changes)";
      this.okButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // cancelButton
      // 
      appearance15.BackColor = System.Drawing.Color.Orange;
      this.cancelButton.Appearance = appearance15;
      this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cancelButton.Location = new System.Drawing.Point(195, 3);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(186, 42);
      this.cancelButton.TabIndex = 3;
      this.cancelButton.Text = "Cancel (Ignore Changes)";
      this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // mainGrid
      // 
      this.mainGrid.DataSource = this.paramsSource;
      this.mainGrid.DisplayLayout.AddNewBox.Hidden = false;
      appearance16.BackColor = System.Drawing.Color.White;
      this.mainGrid.DisplayLayout.Appearance = appearance16;
      this.mainGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
      ultraGridBand2.AddButtonCaption = "Parameter";
      ultraGridColumn2.Header.VisiblePosition = 0;
      ultraGridColumn2.Hidden = true;
      ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
      ultraGridColumn3.Header.VisiblePosition = 1;
      ultraGridColumn3.Width = 180;
      ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
      ultraGridColumn4.EditorComponent = this.optionsCombo;
      ultraGridColumn4.Header.VisiblePosition = 2;
      ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
      ultraGridColumn5.Header.VisiblePosition = 3;
      ultraGridColumn5.Hidden = true;
      ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
      this.mainGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
      this.mainGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
      this.mainGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.mainGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
      this.mainGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.mainGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
      this.mainGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      appearance17.BackColor = System.Drawing.Color.Transparent;
      this.mainGrid.DisplayLayout.Override.CardAreaAppearance = appearance17;
      appearance18.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
      appearance18.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
      appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance18.FontData.BoldAsString = "True";
      appearance18.FontData.Name = "Arial";
      appearance18.FontData.SizeInPoints = 10F;
      appearance18.ForeColor = System.Drawing.Color.White;
      appearance18.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      this.mainGrid.DisplayLayout.Override.HeaderAppearance = appearance18;
      this.mainGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      appearance19.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
      appearance19.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
      appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.mainGrid.DisplayLayout.Override.RowSelectorAppearance = appearance19;
      appearance20.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
      appearance20.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
      appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.mainGrid.DisplayLayout.Override.SelectedRowAppearance = appearance20;
      this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mainGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mainGrid.Location = new System.Drawing.Point(0, 31);
      this.mainGrid.Name = "mainGrid";
      this.mainGrid.Size = new System.Drawing.Size(384, 277);
      this.mainGrid.TabIndex = 4;
      this.mainGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mainGrid_AfterCellUpdate);
      this.mainGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.mainGrid_AfterRowInsert);
      this.mainGrid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.mainGrid_BeforeCellActivate);
      // 
      // exitPanel
      // 
      this.exitPanel.ColumnCount = 2;
      this.exitPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.exitPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.exitPanel.Controls.Add(this.cancelButton, 1, 0);
      this.exitPanel.Controls.Add(this.okButton, 0, 0);
      this.exitPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.exitPanel.Location = new System.Drawing.Point(0, 308);
      this.exitPanel.Name = "exitPanel";
      this.exitPanel.RowCount = 1;
      this.exitPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.exitPanel.Size = new System.Drawing.Size(384, 48);
      this.exitPanel.TabIndex = 5;
      // 
      // functionPanel
      // 
      this.functionPanel.ColumnCount = 2;
      this.functionPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.functionPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.functionPanel.Controls.Add(this.functionLabel, 0, 0);
      this.functionPanel.Controls.Add(this.functionEdit, 1, 0);
      this.functionPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.functionPanel.Location = new System.Drawing.Point(0, 0);
      this.functionPanel.Name = "functionPanel";
      this.functionPanel.RowCount = 1;
      this.functionPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.functionPanel.Size = new System.Drawing.Size(384, 31);
      this.functionPanel.TabIndex = 7;
      // 
      // functionLabel
      // 
      appearance21.BackColor = System.Drawing.Color.White;
      appearance21.TextVAlignAsString = "Middle";
      this.functionLabel.Appearance = appearance21;
      this.functionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.functionLabel.Location = new System.Drawing.Point(3, 3);
      this.functionLabel.Name = "functionLabel";
      this.functionLabel.Size = new System.Drawing.Size(186, 25);
      this.functionLabel.TabIndex = 0;
      this.functionLabel.Text = "Function Name:";
      // 
      // functionEdit
      // 
      appearance22.TextVAlignAsString = "Middle";
      this.functionEdit.Appearance = appearance22;
      this.functionEdit.AutoSize = false;
      this.functionEdit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.functionEdit.Location = new System.Drawing.Point(195, 3);
      this.functionEdit.Name = "functionEdit";
      this.functionEdit.NullText = "Please enter a function name";
      appearance23.ForeColor = System.Drawing.Color.Silver;
      this.functionEdit.NullTextAppearance = appearance23;
      this.functionEdit.Size = new System.Drawing.Size(186, 25);
      this.functionEdit.TabIndex = 1;
      // 
      // ParamsForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.ClientSize = new System.Drawing.Size(384, 356);
      this.ControlBox = false;
      this.Controls.Add(this.optionsCombo);
      this.Controls.Add(this.mainGrid);
      this.Controls.Add(this.exitPanel);
      this.Controls.Add(this.functionPanel);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ParamsForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Parameters";
      this.Load += new System.EventHandler(this.ParamsForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.optionsCombo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.optionsSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.paramsSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
      this.exitPanel.ResumeLayout(false);
      this.functionPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.functionEdit)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
