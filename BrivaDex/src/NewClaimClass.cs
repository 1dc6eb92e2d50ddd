/*
 * A modal dialog that collects the settings for starting a new claim: a matter type from a fixed
 * code list, a police, court or prison ID, duty solicitor and youth court flags, DSCC, MAAT and PA
 * references, and a rep order date. The constructor fills the three reference editors from its
 * arguments and takes the date from the Globals singleton. The OK and Cancel ribbon tools set
 * DialogResult, which ends a ShowDialog call. The caller then reads the read-only properties,
 * which read the controls' current values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace BrivaDex
{
    public class NewClaimClass : System.Windows.Forms.Form
    {
        #region properties
        /// <summary>
        /// true if this is Duty Solicitor
        /// </summary>
        public bool DutySolicitor
        {
            get { return dutySolicitorCheckBox.Checked; }
        }

        /// <summary>
        /// true if this is Youth Court
        /// </summary>
        public bool YouthCourt
        {
            get { return youthCourtCheckBox.Checked; }
        }

        public int MatterType
        {
            get 
            {
                int result = 0;
                // Returns 0 when no row is selected, when the Code cell is DBNull, or when the
                // conversion throws, since the empty catch keeps the default. Codes are stored as
                // text, so the row "7" becomes 7.
                try
                {
                    if (matterCombo.SelectedRow != null &&
                        matterCombo.SelectedRow.Cells["Code"].Value != DBNull.Value)
                    {
                        result = Convert.ToInt32(matterCombo.SelectedRow.Cells["Code"].Value);
                    }
                }
                catch { }
                return result; 
            }
        }

        /// <summary>
        /// Surrounding code should ensure this is 6 digits, if required.
        /// </summary>
        public string PoliceCourtCode
        {
            // The editor caps typed input at 6 characters and forces upper case, but shorter text
            // is returned as it stands.
            get { return policeCourtIDEditor.Text; }
        }

        public string DSCC
        {
            get { return dsccEditor.Text; }
        }

        public string MAAT
        {
            get { return maatEditor.Text; }
        }

        public string PA
        {
            get { return paEditor.Text; }
        }

        public DateTime RepOrderDate
        {
            // When the editor is disabled, this still returns the date set in the constructor.
            get { return repOrderEditor.DateTime; }
        }
        #endregion

        #region constructor and destructor
        public NewClaimClass(string dscc, string maat, string pa)
        {
            InitializeComponent();
            dsccEditor.Text = dscc;
            maatEditor.Text = maat;
            paEditor.Text = pa;
            Globals globals = Globals.GetInstance();
            // Replaces the fixed date that InitializeComponent sets.
            repOrderEditor.DateTime = globals.UFNDate;
            // Only claim class 1 lets the user change the date. For any other class it stays at
            // UFNDate.
            repOrderEditor.Enabled = (globals.m_ClaimClass == 1);
        }
        #endregion

        #region Events
        private void mainToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The CDS1 tool and any other key match no case, so they leave DialogResult unchanged
            // and the dialog stays open.
            switch (e.Tool.Key)
            {
                case "OK":
                    {
                        this.DialogResult = DialogResult.OK;
                        break;
                    }
                case "Cancel":
                    {
                        this.DialogResult = DialogResult.Cancel;
                        break;
                    }
            };
        }

        private void NewClaimClass_Load(object sender, EventArgs e)
        {
            // Runs on Load, after InitializeComponent, so it overrides the designer's Late2010
            // period.
            policeStationControl.Period = PoliceContractPeriod.July2015;
            policeStationControl.LinkedEditor = policeCourtIDEditor;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns the data source, the image list and the toolbars manager, which were
            // all created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource matterDataSource;
        private System.Windows.Forms.ImageList OptionsImageList;
        private Infragistics.Win.Misc.UltraPanel NewClaimClass_Fill_Panel;
        private Infragistics.Win.Misc.UltraLabel noteLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor policeCourtIDEditor;
        private PoliceStationControl policeStationControl;
        private System.Windows.Forms.Label policeCourtIDLabel;
        private Infragistics.Win.UltraWinGrid.UltraCombo matterCombo;
        private System.Windows.Forms.Label matterLabel;
        private System.Windows.Forms.CheckBox dutySolicitorCheckBox;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CDS1Form_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CDS1Form_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CDS1Form_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CDS1Form_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.CheckBox youthCourtCheckBox;
        private System.Windows.Forms.Label dsccLabel;
        private System.Windows.Forms.Label maatLabel;
        private System.Windows.Forms.Label paLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor dsccEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor maatEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor paEditor;
        private System.Windows.Forms.Label repOrderLabel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor repOrderEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        /// <summary>
        /// Builds a 10-row, 3-column table in which labels sit in column 0 and editors span columns
        /// 1 and 2. The matter combo is bound to a read-only in-memory list of codes 1 to 35, plus
        /// one row that has only the description "None". The hidden police station control is shown
        /// as the drop-down of the ID editor. The BeginInit and SuspendLayout calls are paired with
        /// EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TableLayoutPanel mainLayoutPanel;
            Infragistics.Win.Appearance warningAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance noteAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance addNewBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance addNewBoxButtonAppearance = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewClaimClass));
            Infragistics.Win.Appearance layoutAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn codeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn descriptionColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance captionAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance filterCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance filterClearButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance filterRowPromptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowSelectorAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectedCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectedRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance scrollBarAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance scrollBarHorizontalAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance scrollBarVerticalAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance trackHorizontalAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance trackVerticalAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn codeDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn descriptionDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinEditors.DropDownEditorButton policeStationButton = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.Appearance fillPanelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab optionsTab = new Infragistics.Win.UltraWinToolbars.RibbonTab("Options");
            Infragistics.Win.UltraWinToolbars.RibbonGroup recordGroup = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Record");
            Infragistics.Win.UltraWinToolbars.ButtonTool okGroupTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OK");
            Infragistics.Win.UltraWinToolbars.ButtonTool cancelGroupTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            Infragistics.Win.UltraWinToolbars.ButtonTool okTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OK");
            Infragistics.Win.Appearance okLargeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance okSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool cancelTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            Infragistics.Win.Appearance cancelLargeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cancelSmallAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool cds1Tool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CDS1");
            Infragistics.Win.Appearance cds1LargeAppearance = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.repOrderLabel = new System.Windows.Forms.Label();
            this.paLabel = new System.Windows.Forms.Label();
            this.noteLabel = new Infragistics.Win.Misc.UltraLabel();
            this.policeCourtIDLabel = new System.Windows.Forms.Label();
            this.matterCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.matterDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.policeCourtIDEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.policeStationControl = new PoliceStationControl();
            this.matterLabel = new System.Windows.Forms.Label();
            this.dutySolicitorCheckBox = new System.Windows.Forms.CheckBox();
            this.youthCourtCheckBox = new System.Windows.Forms.CheckBox();
            this.dsccLabel = new System.Windows.Forms.Label();
            this.maatLabel = new System.Windows.Forms.Label();
            this.dsccEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.maatEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.paEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.repOrderEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.OptionsImageList = new System.Windows.Forms.ImageList(this.components);
            this.NewClaimClass_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this._CDS1Form_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._CDS1Form_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CDS1Form_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CDS1Form_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            mainLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            mainLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.matterCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.matterDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.policeCourtIDEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsccEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maatEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOrderEditor)).BeginInit();
            this.NewClaimClass_Fill_Panel.ClientArea.SuspendLayout();
            this.NewClaimClass_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // mainLayoutPanel
            // 
            mainLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            mainLayoutPanel.ColumnCount = 3;
            mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            mainLayoutPanel.Controls.Add(this.ultraLabel1, 0, 9);
            mainLayoutPanel.Controls.Add(this.repOrderLabel, 0, 8);
            mainLayoutPanel.Controls.Add(this.paLabel, 0, 7);
            mainLayoutPanel.Controls.Add(this.noteLabel, 0, 0);
            mainLayoutPanel.Controls.Add(this.policeCourtIDLabel, 0, 2);
            mainLayoutPanel.Controls.Add(this.matterCombo, 1, 1);
            mainLayoutPanel.Controls.Add(this.policeCourtIDEditor, 1, 2);
            mainLayoutPanel.Controls.Add(this.matterLabel, 0, 1);
            mainLayoutPanel.Controls.Add(this.dutySolicitorCheckBox, 0, 3);
            mainLayoutPanel.Controls.Add(this.youthCourtCheckBox, 0, 4);
            mainLayoutPanel.Controls.Add(this.dsccLabel, 0, 5);
            mainLayoutPanel.Controls.Add(this.maatLabel, 0, 6);
            mainLayoutPanel.Controls.Add(this.dsccEditor, 1, 5);
            mainLayoutPanel.Controls.Add(this.maatEditor, 1, 6);
            mainLayoutPanel.Controls.Add(this.paEditor, 1, 7);
            mainLayoutPanel.Controls.Add(this.repOrderEditor, 1, 8);
            mainLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            mainLayoutPanel.Location = new System.Drawing.Point(0, 0);
            mainLayoutPanel.Name = "mainLayoutPanel";
            mainLayoutPanel.RowCount = 10;
            mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            mainLayoutPanel.Size = new System.Drawing.Size(436, 276);
            mainLayoutPanel.TabIndex = 48;
            // 
            // ultraLabel1
            // 
            warningAppearance.BackColor = System.Drawing.Color.White;
            warningAppearance.BorderColor = System.Drawing.Color.Black;
            warningAppearance.ForeColor = System.Drawing.Color.Red;
            warningAppearance.TextHAlignAsString = "Center";
            warningAppearance.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = warningAppearance;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            mainLayoutPanel.SetColumnSpan(this.ultraLabel1, 3);
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(3, 228);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(430, 45);
            this.ultraLabel1.TabIndex = 50;
            this.ultraLabel1.Text = "For CP cases rates will only be calculated correctly if the Rep Order Date has been correctly selected";
            // 
            // repOrderLabel
            // 
            this.repOrderLabel.AutoSize = true;
            this.repOrderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.repOrderLabel.Location = new System.Drawing.Point(3, 203);
            this.repOrderLabel.Name = "repOrderLabel";
            this.repOrderLabel.Size = new System.Drawing.Size(124, 22);
            this.repOrderLabel.TabIndex = 48;
            this.repOrderLabel.Text = "Rep Order Date";
            this.repOrderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // paLabel
            // 
            this.paLabel.AutoSize = true;
            this.paLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paLabel.Location = new System.Drawing.Point(3, 181);
            this.paLabel.Name = "paLabel";
            this.paLabel.Size = new System.Drawing.Size(124, 22);
            this.paLabel.TabIndex = 10;
            this.paLabel.Text = "PA Number";
            this.paLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // noteLabel
            // 
            noteAppearance.BackColor = System.Drawing.Color.White;
            noteAppearance.BorderColor = System.Drawing.Color.Black;
            noteAppearance.TextHAlignAsString = "Center";
            noteAppearance.TextVAlignAsString = "Middle";
            this.noteLabel.Appearance = noteAppearance;
            this.noteLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            mainLayoutPanel.SetColumnSpan(this.noteLabel, 3);
            this.noteLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noteLabel.Location = new System.Drawing.Point(3, 3);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(430, 43);
            this.noteLabel.TabIndex = 47;
            this.noteLabel.Text = "This is a new client/class of work. You should fill in these important case initiation parameters";
            // 
            // policeCourtIDLabel
            // 
            this.policeCourtIDLabel.BackColor = System.Drawing.Color.Transparent;
            this.policeCourtIDLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.policeCourtIDLabel.Location = new System.Drawing.Point(3, 71);
            this.policeCourtIDLabel.Name = "policeCourtIDLabel";
            this.policeCourtIDLabel.Size = new System.Drawing.Size(124, 22);
            this.policeCourtIDLabel.TabIndex = 2;
            this.policeCourtIDLabel.Text = "Pol\\Crt\\Pris ID:";
            this.policeCourtIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // matterCombo
            // 
            this.matterCombo.AutoSize = false;
            this.matterCombo.CheckedListSettings.CheckStateMember = "";
            mainLayoutPanel.SetColumnSpan(this.matterCombo, 2);
            this.matterCombo.DataMember = "Band 0";
            this.matterCombo.DataSource = this.matterDataSource;
            addNewBoxAppearance.BackColor = System.Drawing.Color.White;
            addNewBoxAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            addNewBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            addNewBoxAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.matterCombo.DisplayLayout.AddNewBox.Appearance = addNewBoxAppearance;
            this.matterCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            addNewBoxButtonAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            addNewBoxButtonAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance65.ImageBackground")));
            addNewBoxButtonAppearance.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            addNewBoxButtonAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            addNewBoxButtonAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.matterCombo.DisplayLayout.AddNewBox.ButtonAppearance = addNewBoxButtonAppearance;
            this.matterCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.matterCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            layoutAppearance.BackColor = System.Drawing.Color.White;
            this.matterCombo.DisplayLayout.Appearance = layoutAppearance;
            codeColumn.Header.VisiblePosition = 0;
            codeColumn.Width = 50;
            descriptionColumn.Header.VisiblePosition = 1;
            descriptionColumn.Width = 400;
            band0.Columns.AddRange(new object[] {
            codeColumn,
            descriptionColumn});
            this.matterCombo.DisplayLayout.BandsSerializer.Add(band0);
            captionAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            captionAppearance.FontData.Name = "Trebuchet MS";
            captionAppearance.FontData.SizeInPoints = 9F;
            captionAppearance.ForeColor = System.Drawing.Color.White;
            captionAppearance.TextHAlignAsString = "Right";
            this.matterCombo.DisplayLayout.CaptionAppearance = captionAppearance;
            this.matterCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("matterCombo.DisplayLayout.FixedHeaderOffImage")));
            this.matterCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("matterCombo.DisplayLayout.FixedHeaderOnImage")));
            this.matterCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("matterCombo.DisplayLayout.FixedRowOffImage")));
            this.matterCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("matterCombo.DisplayLayout.FixedRowOnImage")));
            groupByBoxAppearance.FontData.BoldAsString = "True";
            groupByBoxAppearance.FontData.Name = "Trebuchet MS";
            groupByBoxAppearance.FontData.SizeInPoints = 10F;
            groupByBoxAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            groupByBoxAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance68.ImageBackground")));
            groupByBoxAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            groupByBoxAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.matterCombo.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            this.matterCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.matterCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.matterCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.matterCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.matterCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            cardAreaAppearance.BackColor = System.Drawing.Color.Transparent;
            this.matterCombo.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            cellAppearance.BorderColor = System.Drawing.Color.Transparent;
            cellAppearance.FontData.Name = "Verdana";
            this.matterCombo.DisplayLayout.Override.CellAppearance = cellAppearance;
            cellButtonAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            cellButtonAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance71.ImageBackground")));
            cellButtonAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            cellButtonAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.matterCombo.DisplayLayout.Override.CellButtonAppearance = cellButtonAppearance;
            filterCellAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.matterCombo.DisplayLayout.Override.FilterCellAppearance = filterCellAppearance;
            filterClearButtonAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            filterClearButtonAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance73.ImageBackground")));
            filterClearButtonAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.matterCombo.DisplayLayout.Override.FilterClearButtonAppearance = filterClearButtonAppearance;
            filterRowPromptAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            filterRowPromptAppearance.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.matterCombo.DisplayLayout.Override.FilterRowPromptAppearance = filterRowPromptAppearance;
            headerAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            headerAppearance.FontData.BoldAsString = "True";
            headerAppearance.FontData.Name = "Trebuchet MS";
            headerAppearance.FontData.SizeInPoints = 10F;
            headerAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            headerAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance12.ImageBackground")));
            headerAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            headerAppearance.TextHAlignAsString = "Left";
            headerAppearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.matterCombo.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.matterCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            rowAppearance.BorderColor = System.Drawing.Color.Transparent;
            this.matterCombo.DisplayLayout.Override.RowAppearance = rowAppearance;
            rowSelectorAppearance.BackColor = System.Drawing.Color.White;
            this.matterCombo.DisplayLayout.Override.RowSelectorAppearance = rowSelectorAppearance;
            selectedCellAppearance.BorderColor = System.Drawing.Color.Transparent;
            selectedCellAppearance.ForeColor = System.Drawing.Color.Black;
            this.matterCombo.DisplayLayout.Override.SelectedCellAppearance = selectedCellAppearance;
            selectedRowAppearance.BorderColor = System.Drawing.Color.Transparent;
            selectedRowAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            selectedRowAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance79.ImageBackground")));
            selectedRowAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            selectedRowAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.matterCombo.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
            scrollBarAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            scrollBarAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook.Appearance = scrollBarAppearance;
            scrollBarHorizontalAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance81.ImageBackground")));
            scrollBarHorizontalAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook.AppearanceHorizontal = scrollBarHorizontalAppearance;
            scrollBarVerticalAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance82.ImageBackground")));
            scrollBarVerticalAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            scrollBarVerticalAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook.AppearanceVertical = scrollBarVerticalAppearance;
            trackHorizontalAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance83.ImageBackground")));
            trackHorizontalAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook.TrackAppearanceHorizontal = trackHorizontalAppearance;
            trackVerticalAppearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance84.ImageBackground")));
            trackVerticalAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            trackVerticalAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook.TrackAppearanceVertical = trackVerticalAppearance;
            this.matterCombo.DisplayLayout.ScrollBarLook = scrollBarLook;
            this.matterCombo.DisplayMember = "Code";
            this.matterCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.matterCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.matterCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.matterCombo.Location = new System.Drawing.Point(133, 52);
            this.matterCombo.MaxDropDownItems = 20;
            this.matterCombo.MinDropDownItems = 10;
            this.matterCombo.Name = "matterCombo";
            this.matterCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.matterCombo.Size = new System.Drawing.Size(300, 16);
            this.matterCombo.TabIndex = 1;
            this.matterCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.matterCombo.ValueMember = "Code";
            // 
            // matterDataSource
            // 
            this.matterDataSource.AllowAdd = false;
            this.matterDataSource.AllowDelete = false;
            this.matterDataSource.Band.Columns.AddRange(new object[] {
            codeDataColumn,
            descriptionDataColumn});
            this.matterDataSource.ReadOnly = true;
            this.matterDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "1", "Description", "Offences against the person" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "2", "Description", "Homicide and related grave offences" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "3", "Description", "Sexual offences and associated offences against children" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "4", "Description", "Robbery" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "5", "Description", "Burglary" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "6", "Description", "Criminal damage" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "7", "Description", "Theft (including taking vehicle without consent)" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "8", "Description", "Fraud and forgery and other offences of dishonesty not otherwise categorised" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "9", "Description", "Public order offences" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "10", "Description", "Drug offences" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "11", "Description", "Driving and motor vehicle offences (other than those covered by codes 1, 6 & 7)" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "12", "Description", "Other offences" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "13", "Description", "Terrorism" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "14", "Description", "Anti-social behaviour orders" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "15", "Description", "Sexual offender orders" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "16", "Description", "Other prescribed proceedings" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "17", "Description", "Licence conditions and arrangements" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "18", "Description", "Sentence planning and/or calculations" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "19", "Description", "Categorisations" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "20", "Description", "Segregation" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "21", "Description", "CSC and DSPD units referrals and assessments " }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "22", "Description", "Resettlement issues and planning" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "23", "Description", "Minimum term review applications" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "24", "Description", "Other sentence issues" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "25", "Description", "Prison conditions" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "26", "Description", "Treatment by staff" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "27", "Description", "Discrimination" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "28", "Description", "Communications and visits" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "29", "Description", "Mother and baby issues" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "30", "Description", "Compassionate release" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "31", "Description", "Behaviour Courses" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "32", "Description", "Other treatment" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "33", "Description", "Written representations - Parole Board" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "34", "Description", "Written representations - Disciplinary" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Code", "35", "Description", "Oral representations " }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Description", "None" })});
            // 
            // policeCourtIDEditor
            // 
            this.policeCourtIDEditor.AutoSize = false;
            policeStationButton.Control = this.policeStationControl;
            policeStationButton.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.policeCourtIDEditor.ButtonsRight.Add(policeStationButton);
            this.policeCourtIDEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            mainLayoutPanel.SetColumnSpan(this.policeCourtIDEditor, 2);
            this.policeCourtIDEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.policeCourtIDEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.policeCourtIDEditor.Location = new System.Drawing.Point(133, 74);
            this.policeCourtIDEditor.MaxLength = 6;
            this.policeCourtIDEditor.Name = "policeCourtIDEditor";
            this.policeCourtIDEditor.Size = new System.Drawing.Size(300, 16);
            this.policeCourtIDEditor.TabIndex = 3;
            this.policeCourtIDEditor.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // policeStationControl
            // 
            this.policeStationControl.Location = new System.Drawing.Point(177, 142);
            this.policeStationControl.Name = "policeStationControl";
            this.policeStationControl.Period = PoliceContractPeriod.Late2010;
            this.policeStationControl.Size = new System.Drawing.Size(455, 385);
            this.policeStationControl.TabIndex = 44;
            this.policeStationControl.Visible = false;
            // 
            // matterLabel
            // 
            this.matterLabel.BackColor = System.Drawing.Color.Transparent;
            this.matterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.matterLabel.Location = new System.Drawing.Point(3, 49);
            this.matterLabel.Name = "matterLabel";
            this.matterLabel.Size = new System.Drawing.Size(124, 22);
            this.matterLabel.TabIndex = 0;
            this.matterLabel.Text = "Matter Type:";
            this.matterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dutySolicitorCheckBox
            // 
            this.dutySolicitorCheckBox.BackColor = System.Drawing.Color.Transparent;
            mainLayoutPanel.SetColumnSpan(this.dutySolicitorCheckBox, 2);
            this.dutySolicitorCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dutySolicitorCheckBox.Location = new System.Drawing.Point(3, 96);
            this.dutySolicitorCheckBox.Name = "dutySolicitorCheckBox";
            this.dutySolicitorCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dutySolicitorCheckBox.Size = new System.Drawing.Size(167, 16);
            this.dutySolicitorCheckBox.TabIndex = 4;
            this.dutySolicitorCheckBox.Text = "Duty Solicitor";
            this.dutySolicitorCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dutySolicitorCheckBox.UseVisualStyleBackColor = false;
            // 
            // youthCourtCheckBox
            // 
            this.youthCourtCheckBox.BackColor = System.Drawing.Color.Transparent;
            mainLayoutPanel.SetColumnSpan(this.youthCourtCheckBox, 2);
            this.youthCourtCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.youthCourtCheckBox.Location = new System.Drawing.Point(3, 118);
            this.youthCourtCheckBox.Name = "youthCourtCheckBox";
            this.youthCourtCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.youthCourtCheckBox.Size = new System.Drawing.Size(167, 16);
            this.youthCourtCheckBox.TabIndex = 5;
            this.youthCourtCheckBox.Text = "Youth Court";
            this.youthCourtCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.youthCourtCheckBox.UseVisualStyleBackColor = false;
            // 
            // dsccLabel
            // 
            this.dsccLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dsccLabel.Location = new System.Drawing.Point(3, 137);
            this.dsccLabel.Name = "dsccLabel";
            this.dsccLabel.Size = new System.Drawing.Size(124, 22);
            this.dsccLabel.TabIndex = 6;
            this.dsccLabel.Text = "DSCC Number";
            this.dsccLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // maatLabel
            // 
            this.maatLabel.AutoSize = true;
            this.maatLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maatLabel.Location = new System.Drawing.Point(3, 159);
            this.maatLabel.Name = "maatLabel";
            this.maatLabel.Size = new System.Drawing.Size(124, 22);
            this.maatLabel.TabIndex = 8;
            this.maatLabel.Text = "MAAT ID";
            this.maatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dsccEditor
            // 
            this.dsccEditor.AutoSize = false;
            mainLayoutPanel.SetColumnSpan(this.dsccEditor, 2);
            this.dsccEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dsccEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dsccEditor.Location = new System.Drawing.Point(133, 140);
            this.dsccEditor.MaxLength = 14;
            this.dsccEditor.Name = "dsccEditor";
            this.dsccEditor.Size = new System.Drawing.Size(300, 16);
            this.dsccEditor.TabIndex = 7;
            this.dsccEditor.UseAppStyling = false;
            // 
            // maatEditor
            // 
            this.maatEditor.AutoSize = false;
            mainLayoutPanel.SetColumnSpan(this.maatEditor, 2);
            this.maatEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.maatEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maatEditor.Location = new System.Drawing.Point(133, 162);
            this.maatEditor.MaxLength = 14;
            this.maatEditor.Name = "maatEditor";
            this.maatEditor.Size = new System.Drawing.Size(300, 16);
            this.maatEditor.TabIndex = 9;
            this.maatEditor.UseAppStyling = false;
            // 
            // paEditor
            // 
            this.paEditor.AutoSize = false;
            mainLayoutPanel.SetColumnSpan(this.paEditor, 2);
            this.paEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.paEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paEditor.Location = new System.Drawing.Point(133, 184);
            this.paEditor.MaxLength = 14;
            this.paEditor.Name = "paEditor";
            this.paEditor.Size = new System.Drawing.Size(300, 16);
            this.paEditor.TabIndex = 11;
            this.paEditor.UseAppStyling = false;
            // 
            // repOrderEditor
            // 
            mainLayoutPanel.SetColumnSpan(this.repOrderEditor, 2);
            this.repOrderEditor.DateTime = new System.DateTime(2010, 8, 12, 17, 5, 5, 531);
            this.repOrderEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.repOrderEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.repOrderEditor.Location = new System.Drawing.Point(133, 206);
            this.repOrderEditor.Name = "repOrderEditor";
            this.repOrderEditor.Size = new System.Drawing.Size(300, 21);
            this.repOrderEditor.TabIndex = 49;
            this.repOrderEditor.Value = new System.DateTime(2010, 8, 12, 17, 5, 5, 531);
            // 
            // OptionsImageList
            // 
            this.OptionsImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("OptionsImageList.ImageStream")));
            this.OptionsImageList.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(226)))));
            this.OptionsImageList.Images.SetKeyName(0, "");
            this.OptionsImageList.Images.SetKeyName(1, "");
            // 
            // NewClaimClass_Fill_Panel
            // 
            fillPanelAppearance.BackColor = System.Drawing.Color.GhostWhite;
            fillPanelAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            fillPanelAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.NewClaimClass_Fill_Panel.Appearance = fillPanelAppearance;
            this.NewClaimClass_Fill_Panel.ClientArea.Controls.Add(mainLayoutPanel);
            this.NewClaimClass_Fill_Panel.ClientArea.Controls.Add(this.policeStationControl);
            this.NewClaimClass_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.NewClaimClass_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NewClaimClass_Fill_Panel.Location = new System.Drawing.Point(4, 147);
            this.NewClaimClass_Fill_Panel.Name = "NewClaimClass_Fill_Panel";
            this.NewClaimClass_Fill_Panel.Size = new System.Drawing.Size(436, 276);
            this.NewClaimClass_Fill_Panel.TabIndex = 56;
            // 
            // _CDS1Form_Toolbars_Dock_Area_Top
            // 
            this._CDS1Form_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CDS1Form_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._CDS1Form_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._CDS1Form_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CDS1Form_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._CDS1Form_Toolbars_Dock_Area_Top.Name = "_CDS1Form_Toolbars_Dock_Area_Top";
            this._CDS1Form_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(444, 147);
            this._CDS1Form_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DesignerFlags = 1;
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.mainToolbarsManager.ImageListLarge = this.OptionsImageList;
            this.mainToolbarsManager.Office2007UICompatibility = false;
            this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.None;
            optionsTab.Caption = "Options";
            recordGroup.Caption = "Record";
            okGroupTool.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            okGroupTool.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            cancelGroupTool.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            cancelGroupTool.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            recordGroup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            okGroupTool,
            cancelGroupTool});
            optionsTab.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            recordGroup});
            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            optionsTab});
            this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
            this.mainToolbarsManager.Ribbon.Visible = true;
            okLargeAppearance.Image = 0;
            okTool.SharedPropsInternal.AppearancesLarge.Appearance = okLargeAppearance;
            okSmallAppearance.Image = 0;
            okTool.SharedPropsInternal.AppearancesSmall.Appearance = okSmallAppearance;
            okTool.SharedPropsInternal.Caption = "OK";
            cancelLargeAppearance.Image = 1;
            cancelTool.SharedPropsInternal.AppearancesLarge.Appearance = cancelLargeAppearance;
            cancelSmallAppearance.Image = 1;
            cancelTool.SharedPropsInternal.AppearancesSmall.Appearance = cancelSmallAppearance;
            cancelTool.SharedPropsInternal.Caption = "Cancel";
            cds1LargeAppearance.Image = 1;
            cds1Tool.SharedPropsInternal.AppearancesLarge.Appearance = cds1LargeAppearance;
            cds1Tool.SharedPropsInternal.Caption = "CDS1";
            this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            okTool,
            cancelTool,
            cds1Tool});
            this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            // 
            // _CDS1Form_Toolbars_Dock_Area_Bottom
            // 
            this._CDS1Form_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CDS1Form_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._CDS1Form_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._CDS1Form_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CDS1Form_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._CDS1Form_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 423);
            this._CDS1Form_Toolbars_Dock_Area_Bottom.Name = "_CDS1Form_Toolbars_Dock_Area_Bottom";
            this._CDS1Form_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(444, 4);
            this._CDS1Form_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _CDS1Form_Toolbars_Dock_Area_Left
            // 
            this._CDS1Form_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CDS1Form_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._CDS1Form_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._CDS1Form_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CDS1Form_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._CDS1Form_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 147);
            this._CDS1Form_Toolbars_Dock_Area_Left.Name = "_CDS1Form_Toolbars_Dock_Area_Left";
            this._CDS1Form_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 276);
            this._CDS1Form_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _CDS1Form_Toolbars_Dock_Area_Right
            // 
            this._CDS1Form_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CDS1Form_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._CDS1Form_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._CDS1Form_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CDS1Form_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._CDS1Form_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(440, 147);
            this._CDS1Form_Toolbars_Dock_Area_Right.Name = "_CDS1Form_Toolbars_Dock_Area_Right";
            this._CDS1Form_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 276);
            this._CDS1Form_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            // 
            // NewClaimClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(444, 427);
            this.ControlBox = false;
            this.Controls.Add(this.NewClaimClass_Fill_Panel);
            this.Controls.Add(this._CDS1Form_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._CDS1Form_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._CDS1Form_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._CDS1Form_Toolbars_Dock_Area_Bottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewClaimClass";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Claim Class";
            this.Load += new System.EventHandler(this.NewClaimClass_Load);
            mainLayoutPanel.ResumeLayout(false);
            mainLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.matterCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matterDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.policeCourtIDEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsccEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maatEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOrderEditor)).EndInit();
            this.NewClaimClass_Fill_Panel.ClientArea.ResumeLayout(false);
            this.NewClaimClass_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
