/*
 * Hosts an editable grid of VAT rate rows (Start, End, Rate). The grid is bound through
 * rateBindingSource to the Rate table of vatDataSet, which rateTableAdapter fills on load and on
 * Rollback. Editing a cell or deleting rows enables the Update tool. UpdateRecords pushes pending
 * grid edits into the data set, asks the user to confirm, reports row errors, writes the changes
 * through the adapter and then disables Update. The host frame calls CheckBeforeExit before
 * leaving the view, which runs the same save path, and calls NowVisible to bring the control to
 * the front and make it fill its parent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValbeRia;
using TeldaLin;
using ValreRo;
using BLAidViewInterface;

namespace BrivaDex
{
	/// <summary>
	/// Summary description for BLAidVatControl.
	/// </summary>
	public class BLAidVatControl : System.Windows.Forms.UserControl, IFrameControl
	{
		// Base members
		private System.ComponentModel.IContainer components;
		// Main Components
		private System.Windows.Forms.ImageList mainImageList;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinGrid.UltraGrid mainGrid;
		private BrivaDex.VatDataSet vatDataSet;
		private System.Windows.Forms.BindingSource rateBindingSource;
		private BrivaDex.VatDataSetTableAdapters.RateTableAdapter rateTableAdapter;

		public BLAidVatControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region TOOLBAR HANDLING
		/// <summary>
		/// Tools are dispatched by key, and other keys are ignored. Rollback reloads the table from
		/// the database, so unsaved edits are dropped without any confirmation.
		/// </summary>
		private void mainToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Update":
					UpdateRecords();
					break;
				case "Rollback":
					InitGrid();
					break;
			}
		}
		#endregion

		#region FORM FUNCTIONALITY
		private void BLAidVatControl_Load(object sender, System.EventArgs e)
		{
			InitGrid();
		}

		/// <summary>
		/// Update is disabled before the reload because the freshly filled rows have no pending
		/// changes. ClearBeforeFill makes Fill empty the Rate table first, so rows are replaced
		/// rather than appended and any uncommitted edits are discarded.
		/// </summary>
		private void InitGrid()
		{
			// initial state for save and rollback tools:
			mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
			// get the data
			rateTableAdapter.ClearBeforeFill = true;
			rateTableAdapter.Fill(vatDataSet.Rate);
		}
		#endregion

		#region IFRAMECONTROL - required implementation
		/// <summary>
		/// The control is hidden when UpdateRecords returns true: there was nothing to save, the
		/// user declined, or the save succeeded. It stays visible, and false is returned, when row
		/// errors or a save exception leave changes pending, so the user can correct them.
		/// </summary>
		public bool CheckBeforeExit(bool closing)
		{
			this.Visible = !UpdateRecords();
			return !this.Visible;
		}
		/// <summary>
		/// The control at index 0 of the parent's Controls sits on top and is docked last, so with
		/// Fill it takes whatever space the other docked siblings leave. Any failure is only
		/// reported as a diagnostics message and is not rethrown.
		/// </summary>
		public void NowVisible()
		{
			// change position only if necessary:
			if (this.Dock != DockStyle.Fill || this.Parent.Controls.GetChildIndex(this)!=0)
			{
				try
				{
					this.Parent.Controls.SetChildIndex(this, 0);
					this.Dock = DockStyle.Fill;
				}
				catch (Exception ex)
				{
					DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to set view position: " + ex.Message);
				}
			}
		}
		#endregion

		#region FETCH AND CHECK - tied up for convenience
		/// <summary>
		/// UpdateData commits the grid's active cell or row edit into vatDataSet first, so that
		/// HasChanges can see it. Answering No reloads the grid and still returns true. If a row
		/// error or adapter exception returns false, the changes stay pending and Update stays
		/// enabled.
		/// </summary>
		private bool UpdateRecords()
		{
			// UpdateData, if we are still cell-editing as the focus changes away we will get validation failure though!
			this.mainGrid.UpdateData();
			
			if (this.vatDataSet.HasChanges())
			{
				// check we know what the user is doing!
				if (System.Windows.Forms.DialogResult.No == DiagnosticsMediator.Show("You are altering VAT information at your own risk.\r\nARE YOU SURE?", "BLAid", System.Windows.Forms.MessageBoxButtons.YesNo))
				{
					// clear the grid
					this.InitGrid();
					// abort processing
					return true;			
				}

				// get the changes
				DataSet changes = vatDataSet.GetChanges();
				// check the grid binding update success:
				if (changes.HasErrors)
				{
					// output error summaries
					foreach (DataTable table in this.vatDataSet.Tables)
					{
						foreach (DataRow row in table.Rows)
						{
							if (row.HasErrors)
							{
								DiagnosticsMediator.Show(row.RowError, "VAT - Before Save");
							}
						}
					}
					// fail
					return false;
				}

				// now commit
				try
				{
					// The adapter writes the inserted, modified and deleted Rate rows back to the
					// database. Any exception is shown to the user rather than propagated.
					this.rateTableAdapter.Update(this.vatDataSet);
				}
				catch (Exception ex)
				{
					// fail
					DiagnosticsMediator.Show(ex.Message, "VAT - During Save");
					return false;
				}
			}
			// default processing allowed at all times:
			this.mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
			return true;
		}

		#region GRID EVENTS
		/// <summary>
		/// Only InitGrid and a successful UpdateRecords disable Update again.
		/// </summary>
		private void mainGrid_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			this.mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
		}

		private void mainGrid_AfterRowsDeleted(object sender, System.EventArgs e)
		{
			this.mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
		}
		#endregion

		#endregion

		#region Designer Code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BLAidVatControl));
			Infragistics.Win.UltraWinToolbars.RibbonTab DefaultribbonTabItem3 = new Infragistics.Win.UltraWinToolbars.RibbonTab("VatRate");
			Infragistics.Win.UltraWinToolbars.RibbonGroup DefaultRibbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Storage");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolUpdate = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRollback = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolUpdate1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolRollback1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Rate", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Start", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("End");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rate");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.mainImageList = new System.Windows.Forms.ImageList(this.components);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.mainGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.rateBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.vatDataSet = new BrivaDex.VatDataSet();
			this.rateTableAdapter = new BrivaDex.VatDataSetTableAdapters.RateTableAdapter();
			((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rateBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vatDataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// mainImageList
			// 
			this.mainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mainImageList.ImageStream")));
			this.mainImageList.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(238)), ((System.Byte)(226)));
			this.mainImageList.Images.SetKeyName(0, "cds8.bmp");
			this.mainImageList.Images.SetKeyName(1, "cds9.bmp");
			// 
			// _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top
			// 
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.Name = "_BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top";
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(614, 117);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
			// 
			// mainToolbarsManager
			// 
			this.mainToolbarsManager.DesignerFlags = 1;
			this.mainToolbarsManager.DockWithinContainer = this;
			this.mainToolbarsManager.ImageListLarge = this.mainImageList;
			this.mainToolbarsManager.Office2007UICompatibility = false;
			this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.Default;
			DefaultribbonTabItem3.Caption = "Vat Rate";
			DefaultRibbonGroup3.Caption = "Storage";
			ButtonToolUpdate.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ButtonToolUpdate.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ButtonToolRollback.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ButtonToolRollback.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			DefaultRibbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonToolUpdate,
            ButtonToolRollback});
			DefaultribbonTabItem3.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            DefaultRibbonGroup3});
			this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            DefaultribbonTabItem3});
			this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
			this.mainToolbarsManager.Ribbon.Visible = true;
			appearance3.Image = "cds8.bmp";
			ButtonToolUpdate1.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
			appearance1.Image = "ok1.bmp";
			ButtonToolUpdate1.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
			ButtonToolUpdate1.SharedPropsInternal.Caption = "Update";
			appearance5.Image = "cds9.bmp";
			ButtonToolRollback1.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
			appearance7.Image = "bmp00009.bmp";
			ButtonToolRollback1.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
			ButtonToolRollback1.SharedPropsInternal.Caption = "Rollback";
			this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonToolUpdate1,
            ButtonToolRollback1});
			this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
			// 
			// _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom
			// 
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 353);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.Name = "_BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom";
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(614, 0);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
			// 
			// _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left
			// 
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 117);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.Name = "_BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left";
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 236);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
			// 
			// _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right
			// 
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(614, 117);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.Name = "_BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right";
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 236);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
			// 
			// mainGrid
			// 
			this.mainGrid.DataSource = this.rateBindingSource;
			this.mainGrid.DisplayLayout.AddNewBox.Hidden = false;
			appearance4.BackColor = System.Drawing.Color.White;
			this.mainGrid.DisplayLayout.Appearance = appearance4;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
			this.mainGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mainGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.mainGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.mainGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.mainGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance6.BackColor = System.Drawing.Color.Transparent;
			this.mainGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
			appearance8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance8.FontData.BoldAsString = "True";
			appearance8.FontData.Name = "Arial";
			appearance8.FontData.SizeInPoints = 10F;
			appearance8.ForeColor = System.Drawing.Color.White;
			appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
			this.mainGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
			this.mainGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mainGrid.DisplayLayout.Override.RowSelectorAppearance = appearance9;
			appearance2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(230)), ((System.Byte)(148)));
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(149)), ((System.Byte)(21)));
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mainGrid.DisplayLayout.Override.SelectedRowAppearance = appearance2;
			this.mainGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mainGrid.Location = new System.Drawing.Point(0, 117);
			this.mainGrid.Name = "mainGrid";
			this.mainGrid.Size = new System.Drawing.Size(614, 236);
			this.mainGrid.TabIndex = 4;
			this.mainGrid.Text = "mainGrid";
			this.mainGrid.AfterRowsDeleted += new System.EventHandler(this.mainGrid_AfterRowsDeleted);
			this.mainGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mainGrid_CellChange);
			// 
			// rateBindingSource
			// 
			this.rateBindingSource.DataMember = "Rate";
			this.rateBindingSource.DataSource = this.vatDataSet;
			// 
			// vatDataSet
			// 
			this.vatDataSet.DataSetName = "VatDataSet";
			this.vatDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// rateTableAdapter
			// 
			this.rateTableAdapter.ClearBeforeFill = true;
			// 
			// BLAidVatControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(216)), ((System.Byte)(228)), ((System.Byte)(248)));
			this.Controls.Add(this.mainGrid);
			this.Controls.Add(this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom);
			this.Name = "BLAidVatControl";
			this.Size = new System.Drawing.Size(614, 353);
			this.Load += new System.EventHandler(this.BLAidVatControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rateBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vatDataSet)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

	}
}
