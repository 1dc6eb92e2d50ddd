/*
 * A Windows Forms user control that fills its area with an Infragistics grid bound to an in-memory
 * data source. InitializeComponent builds matching grid and data columns, styles the grid, and
 * seeds placeholder rows that set only the first two values.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace BLAidSyncStats
{
    /// <summary>
    /// User control for the stats grid.
    /// </summary>
    public class StatsGrid : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid displayGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource statsDataSource;

        public StatsGrid()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The data source is created inside components, so disposing the container releases it
            // too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid column keys match the data column names so the band binds to them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance gridAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand statsBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn statusColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn operationColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Operation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn inColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("In");
            Infragistics.Win.UltraWinGrid.UltraGridColumn outColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Out");
            Infragistics.Win.UltraWinGrid.UltraGridColumn upInColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpIn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn upOutColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpOut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn equalColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Equal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn deletedColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Deleted");
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance templateAddRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn statusDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn operationDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Operation");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn inDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("In");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn outDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Out");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn upInDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UpIn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn upOutDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UpOut");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn equalDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Equal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn deletedDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Deleted");
            this.displayGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.statsDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.displayGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statsDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // displayGrid
            // 
            this.displayGrid.DataSource = this.statsDataSource;
            gridAppearance.BackColor = System.Drawing.SystemColors.Window;
            gridAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.displayGrid.DisplayLayout.Appearance = gridAppearance;
            statusColumn.Header.VisiblePosition = 0;
            operationColumn.Header.VisiblePosition = 1;
            inColumn.Header.VisiblePosition = 2;
            outColumn.Header.VisiblePosition = 3;
            upInColumn.Header.VisiblePosition = 4;
            upOutColumn.Header.VisiblePosition = 5;
            equalColumn.Header.VisiblePosition = 6;
            deletedColumn.Header.VisiblePosition = 7;
            statsBand.Columns.AddRange(new object[] {
            statusColumn,
            operationColumn,
            inColumn,
            outColumn,
            upInColumn,
            upOutColumn,
            equalColumn,
            deletedColumn});
            this.displayGrid.DisplayLayout.BandsSerializer.Add(statsBand);
            this.displayGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.displayGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.displayGrid.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.displayGrid.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
            this.displayGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            promptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            promptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            promptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            promptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.displayGrid.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
            this.displayGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.displayGrid.DisplayLayout.MaxRowScrollRegions = 1;
            activeCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            activeCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.displayGrid.DisplayLayout.Override.ActiveCellAppearance = activeCellAppearance;
            activeRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            activeRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.displayGrid.DisplayLayout.Override.ActiveRowAppearance = activeRowAppearance;
            this.displayGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.displayGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            cardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.displayGrid.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            cellAppearance.BorderColor = System.Drawing.Color.Silver;
            cellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.displayGrid.DisplayLayout.Override.CellAppearance = cellAppearance;
            this.displayGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.displayGrid.DisplayLayout.Override.CellPadding = 0;
            groupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            groupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            groupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            groupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.displayGrid.DisplayLayout.Override.GroupByRowAppearance = groupByRowAppearance;
            headerAppearance.TextHAlignAsString = "Left";
            this.displayGrid.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.displayGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.displayGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            rowAppearance.BackColor = System.Drawing.SystemColors.Window;
            rowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.displayGrid.DisplayLayout.Override.RowAppearance = rowAppearance;
            this.displayGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            templateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.displayGrid.DisplayLayout.Override.TemplateAddRowAppearance = templateAddRowAppearance;
            this.displayGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.displayGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.displayGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.displayGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.displayGrid.Location = new System.Drawing.Point(0, 0);
            this.displayGrid.Name = "displayGrid";
            this.displayGrid.Size = new System.Drawing.Size(624, 369);
            this.displayGrid.TabIndex = 0;
            this.displayGrid.Text = "ultraGrid1";
            // 
            // statsDataSource
            // 
            inDataColumn.DataType = typeof(int);
            outDataColumn.DataType = typeof(int);
            upInDataColumn.DataType = typeof(int);
            upOutDataColumn.DataType = typeof(int);
            this.statsDataSource.Band.Columns.AddRange(new object[] {
            statusDataColumn,
            operationDataColumn,
            inDataColumn,
            outDataColumn,
            upInDataColumn,
            upOutDataColumn,
            equalDataColumn,
            deletedDataColumn});
            this.statsDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Status", "-" })});
            // 
            // StatsGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.displayGrid);
            this.Name = "StatsGrid";
            this.Size = new System.Drawing.Size(624, 369);
            ((System.ComponentModel.ISupportInitialize)(this.displayGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statsDataSource)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
