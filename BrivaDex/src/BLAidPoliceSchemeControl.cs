/*
 * A WinForms user control for editing the police scheme hierarchy. It shows schemes in an editable
 * grid bound to a PCDBDataSet, with their police stations in a child band.
 * TableInit.PoliceSchemeHier fills the grid for the chosen contract period and for either
 * police-station or prisons/courts schemes. Ribbon buttons save edits, reload the data, or switch
 * between the two scheme kinds. A save moves grid edits into the dataset, asks for confirmation,
 * writes both tables through table adapters, then refreshes the shared police scheme consumer for
 * the period. Cell edits and row deletions enable the Update button; a reload or a completed save
 * disables it again.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinScrollBar;
using Infragistics.Win.UltraWinMaskedEdit;

using BLAidViewInterface;
using TeldaLin;



namespace BrivaDex
{
	/// <summary>
	/// Summary description for BLAidPoliceSchemeControl.
	/// </summary>
	public class BLAidPoliceSchemeControl : System.Windows.Forms.UserControl, IFrameControl
	{

		/// <summary>
		/// Shared singleton that supplies the connection string and is told to refresh the police
		/// scheme consumer after a save.
		/// </summary>
		private Globals globals=Globals.GetInstance();

		/// <summary>
		/// Picks which kind of scheme is loaded and what new rows default to; true means
		/// police-station schemes. The Load handler disables the PoliceStations button to match
		/// this starting value.
		/// </summary>
		private bool ShowPoliceStations=true;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList mainImageList;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
		private System.Windows.Forms.Panel BLAidPoliceSchemeControl_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinGrid.UltraGrid mainGrid;
		private BrivaDex.PCDBDataSet pcdbDataSet;
		/// <summary>
		/// Stays Pre2010 when the parameterless constructor is used and Period is never set.
		/// </summary>
		private PoliceContractPeriod period=PoliceContractPeriod.Pre2010;


		/// <summary>
		/// Constructor providing view period.
		/// </summary>
		public BLAidPoliceSchemeControl(PoliceContractPeriod period)
		{
			// Set before InitializeComponent, but it is only read once data is loaded, which first
			// happens in the Load handler.
			this.period = period;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public BLAidPoliceSchemeControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// The police contract period shown by this view.
		/// </summary>
		public PoliceContractPeriod Period
		{
			get
			{
				return period;
			}
			set
			{
				// Setting the period does not reload the grid; the new value applies from the next
				// InitGrid or save.
				period = value;
			}
		}

		private void mainToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Keys match the ButtonTool keys registered in InitializeComponent; any other key is
			// ignored.
			switch(e.Tool.Key)
			{
					#region Case: Update

				case "Update":

					this.UpdateRecords();
					

					break;

					#endregion 


					#region Case: Rollback

				case "Rollback":

					// Rollback reloads the dataset through InitGrid, which drops unsaved grid
					// edits and disables Update.
					if(DiagnosticsMediator.Show("All your recent changes will be lost. Are You Sure?", "BLAid", MessageBoxButtons.YesNo)==DialogResult.Yes)
					{
						this.InitGrid();

					}

					break;

					#endregion 


					#region Case: PoliceStations

				case "PoliceStations":

					// The two type buttons act as a toggle: the active kind's button is disabled,
					// and the grid is reloaded for the new kind. Unsaved edits are not saved
					// first.
					this.ShowPoliceStations=true;
					this.mainToolbarsManager.Tools["PoliceStations"].SharedProps.Enabled=false;
					this.mainToolbarsManager.Tools["PrisonsCourts"].SharedProps.Enabled=true;
					this.InitGrid();

					break;

					#endregion 
				

					#region Case: PrisonsCourts

				case "PrisonsCourts":

					this.ShowPoliceStations=false;
					this.mainToolbarsManager.Tools["PoliceStations"].SharedProps.Enabled=true;
					this.mainToolbarsManager.Tools["PrisonsCourts"].SharedProps.Enabled=false;
					this.InitGrid();

					break;

					#endregion 
				

			}
		}


		#region Interface IView Methods

		//<summary>
		//This method is used by BLAidLoader for checking that this window can be closed. 
		//</summary>
		public bool CheckBeforeExit(bool closing)
		{
			//Pull the grid down into the data source
			this.Visible = !this.UpdateRecords();
			
			// Visible is set to false when UpdateRecords returns true, so the loader may close the
			// view. After a failed save the view stays visible and false is returned.
			return !this.Visible;
		}

		#endregion

		#region Init methods

		private void BLAidPoliceSchemeControl_Load(object sender, System.EventArgs e)
		{
			//Disable the Police Station button
			this.mainToolbarsManager.Tools["PoliceStations"].SharedProps.Enabled=false;

			//Init the grid on first showing. Thereafter use the toolbar to switch...
			this.InitGrid();
		}

		//<summary>
		//Method used to implement the 'view' pattern singleton GUI behaviour for the active view.
		//</summary>
		public void NowVisible()
		{
			// Only reorders when the view is not already fill-docked as child index 0. Errors
			// while repositioning are reported as a diagnostics message instead of being thrown.
			if (this.Dock != DockStyle.Fill || this.Parent.Controls.GetChildIndex(this) != 0)
			{
				try
				{
					//Set this thread to the 0th child
					this.Parent.Controls.SetChildIndex(this, 0);

					//Fill the control
					this.Dock = DockStyle.Fill;
				}
				catch (Exception ex)
				{
					//Ignore exception caused by undocked window
					DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to set view position: " + ex.Message);
				}
			}
		}


		/// <summary>
		/// Reloading makes the dataset match the store again, so Update is disabled until the next
		/// edit or deletion.
		/// </summary>
		private void InitGrid()
		{
			//Disable the update tool
			this.mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
			//Set the grid's database type
			TableInit.PoliceSchemeHier(this.pcdbDataSet,this.ShowPoliceStations, period);

		}

		#endregion

		#region Database Methods

		//<summary>
		//This method pull the grid down into the coesched dataset's data, 
		//saving the data to the database if selected to do so by the user.
		//</summary>
		private bool UpdateRecords()
		{
			// Caption for the message boxes that show row errors.
			const string Err="Police Scheme - Before Save";

			//Pull the grid down into the data source.
			//We do not need to pull down affiliated data. This is taken care
			//of by the grid.
			this.mainGrid.UpdateData();

			// With no pending changes, nothing is written and the method just disables Update and
			// returns true.
			if(this.pcdbDataSet.HasChanges())
			{
				//Notify user that alterations are at their own risk
				if(DiagnosticsMediator.Show("You are altering police scheme information at your own risk.\r\nARE YOU SURE?",
					"BLAid", MessageBoxButtons.YesNo)==DialogResult.No)
				{
					// Declining throws away the edits by reloading. It still returns true, so a
					// pending exit goes ahead.
					this.InitGrid();

					return true;

				}
				
				//Get changes
				DataSet cds=this.pcdbDataSet.GetChanges();

				//Check this table for errors
				if(cds.HasErrors)
				{
					//Notify user that table has errors in it
					foreach(DataTable dt in this.pcdbDataSet.Tables)
					{
						//Check each row in the table for errors
						foreach(DataRow dr in dt.Rows)
						{
							//Notify user of row errors
							if(dr.HasErrors)
							{
								// Shows one message box per row that has an error, for every table
								// in the dataset, not only the change set. Returning false leaves
								// the edits in place so they can be corrected.
								DiagnosticsMediator.Show(dr.RowError,Err);
							}
						}
					}

					return false;
				}
					
				
				try
				{
                    // The scheme table is written before the police-station table, the same
                    // parent-to-child order as the grid bands. If the first update throws, the
                    // second is never tried.
                    BrivaDex.PCDBDataSetTableAdapters.SchemeHierTableAdapter _SchemeHierTa = new BrivaDex.PCDBDataSetTableAdapters.SchemeHierTableAdapter();
                    try
                    {
                        // Each adapter points at the connection string from Globals before
                        // updating.
                        _SchemeHierTa.Connection.ConnectionString = globals.PoliceXConnectionString;
                        _SchemeHierTa.Update(pcdbDataSet.SchemeHier);
                    }
                    finally
                    {
                        if (_SchemeHierTa != null) ((IDisposable)_SchemeHierTa).Dispose();
                    }
                    BrivaDex.PCDBDataSetTableAdapters.PoliceStationHierTableAdapter _PoliceStationHierTa = new BrivaDex.PCDBDataSetTableAdapters.PoliceStationHierTableAdapter();
                    try
                    {
                        _PoliceStationHierTa.Connection.ConnectionString = globals.PoliceXConnectionString;
                        _PoliceStationHierTa.Update(pcdbDataSet.PoliceStationHier);
                    }
                    finally
                    {
                        if (_PoliceStationHierTa != null) ((IDisposable)_PoliceStationHierTa).Dispose();
                    }
				}
				catch(Exception Ex)
				{
					//Post error
					DiagnosticsMediator.Show(Ex.Message,"Police Scheme - During Save");
					
					// After a failed write, the edits stay in the dataset, Update stays enabled,
					// and the consumer is not refreshed.
					return false;
				}

				//Update police scheme consumer object
				this.globals.UpdatePoliceSchemeConsumer(period);
			}

			//Tidy up
			this.mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;

			//Ok
			return true;
		}
	
		/// <summary>
		/// Enable the update rows button
		/// 
		/// Called From - Event: UltraGrid.CellChange
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mainGrid_CellChange(object sender, CellEventArgs e)
		{
			// Any cell edit marks the grid as having unsaved work.
			this.mainToolbarsManager.Tools["Update"].SharedProps.Enabled=true;
		}

		#endregion
	
		/// <summary>
		/// Default a boolean value into the newly added row if this
		/// grid is a police stations grid.
		/// 
		/// Called From - Event: UltraGrid.AfterRowInsert
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mainGrid_AfterRowInsert(object sender, RowEventArgs e)
		{
			//Set police station value in this column
			if(e.Row.Cells.IndexOf("PoliceStation")!=-1)
			{
				// Only scheme rows have a PoliceStation column, which is hidden in the grid. Rows
				// in the child band return -1 and are left alone. For example, a scheme added in
				// the prisons/courts view gets false.
				e.Row.Cells["PoliceStation"].Value=this.ShowPoliceStations;
			}
		}

		/// <summary>
		/// Enable the update rows button
		/// 
		/// Called From - Event: mainGrid.AfterRowsDeleted
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mainGrid_AfterRowsDeleted(object sender, System.EventArgs e)
		{
			// Deletions count as unsaved work too, because they change the dataset without raising
			// CellChange.
			this.mainToolbarsManager.Tools["Update"].SharedProps.Enabled=true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BLAidPoliceSchemeControl));
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SchemeHier", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchemeName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PoliceStation");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchemeCode", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FixedFee");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Escape");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchemeHier_PoliceStationHier");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SchemeHier_PoliceStationHier", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PoliceStationID", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PoliceStationName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SchemeCode");
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab2 = new Infragistics.Win.UltraWinToolbars.RibbonTab("PoliceScheme");
			Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Storage");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
			Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup6 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Type");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PoliceStations");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrisonsCourts");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PoliceStations");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrisonsCourts");
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			this.mainImageList = new System.Windows.Forms.ImageList(this.components);
			this.BLAidPoliceSchemeControl_Fill_Panel = new System.Windows.Forms.Panel();
			this.mainGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pcdbDataSet = new BrivaDex.PCDBDataSet();
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.BLAidPoliceSchemeControl_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pcdbDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// mainImageList
			// 
			this.mainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mainImageList.ImageStream")));
			this.mainImageList.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(238)), ((System.Byte)(226)));
			this.mainImageList.Images.SetKeyName(0, "cds8.bmp");
			this.mainImageList.Images.SetKeyName(1, "cds9.bmp");
			this.mainImageList.Images.SetKeyName(2, "add4.bmp");
			// 
			// BLAidPoliceSchemeControl_Fill_Panel
			// 
			this.BLAidPoliceSchemeControl_Fill_Panel.Controls.Add(this.mainGrid);
			this.BLAidPoliceSchemeControl_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.BLAidPoliceSchemeControl_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BLAidPoliceSchemeControl_Fill_Panel.Location = new System.Drawing.Point(0, 117);
			this.BLAidPoliceSchemeControl_Fill_Panel.Name = "BLAidPoliceSchemeControl_Fill_Panel";
			this.BLAidPoliceSchemeControl_Fill_Panel.Size = new System.Drawing.Size(595, 310);
			this.BLAidPoliceSchemeControl_Fill_Panel.TabIndex = 0;
			// 
			// mainGrid
			// 
			this.mainGrid.DataMember = "SchemeHier";
			this.mainGrid.DataSource = this.pcdbDataSet;
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(27)), ((System.Byte)(85)));
			this.mainGrid.DisplayLayout.AddNewBox.Appearance = appearance8;
			this.mainGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(27)), ((System.Byte)(85)));
			appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
			appearance2.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
			appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.mainGrid.DisplayLayout.AddNewBox.ButtonAppearance = appearance2;
			this.mainGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(27)), ((System.Byte)(85)));
			this.mainGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FloatingToolbar;
			this.mainGrid.DisplayLayout.AddNewBox.Hidden = false;
			appearance47.BackColor = System.Drawing.Color.White;
			this.mainGrid.DisplayLayout.Appearance = appearance47;
			ultraGridBand4.AddButtonCaption = "Scheme";
			ultraGridBand4.AddButtonToolTipText = "Add a new scheme including fixed fee and escape value";
			ultraGridColumn50.Header.Caption = "Scheme Name";
			ultraGridColumn50.Header.VisiblePosition = 1;
			ultraGridColumn51.Header.Caption = "Police Station Scheme";
			ultraGridColumn51.Header.VisiblePosition = 4;
			ultraGridColumn51.Hidden = true;
			ultraGridColumn52.Header.Caption = "Scheme Code";
			ultraGridColumn52.Header.VisiblePosition = 0;
			ultraGridColumn53.Header.Caption = "Fixed Fee (£)";
			ultraGridColumn53.Header.VisiblePosition = 2;
			ultraGridColumn53.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleWithSpin;
			ultraGridColumn54.Header.Caption = "Escape (£)";
			ultraGridColumn54.Header.VisiblePosition = 3;
			ultraGridColumn54.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleWithSpin;
			ultraGridColumn55.Header.VisiblePosition = 5;
			ultraGridBand4.Columns.AddRange(new object[] {
															 ultraGridColumn50,
															 ultraGridColumn51,
															 ultraGridColumn52,
															 ultraGridColumn53,
															 ultraGridColumn54,
															 ultraGridColumn55});
			ultraGridBand4.Header.Caption = "Scheme";
			ultraGridBand5.AddButtonCaption = "Police Station";
			ultraGridBand5.AddButtonToolTipText = "Add a new police station to an existing scheme";
			ultraGridColumn56.Header.VisiblePosition = 0;
			ultraGridColumn58.Header.VisiblePosition = 1;
			ultraGridColumn57.Header.VisiblePosition = 2;
			ultraGridBand5.Columns.AddRange(new object[] {
															 ultraGridColumn56,
															 ultraGridColumn58,
															 ultraGridColumn57});
			this.mainGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.mainGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			appearance36.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(27)), ((System.Byte)(85)));
			appearance36.FontData.Name = "Trebuchet MS";
			appearance36.FontData.SizeInPoints = 9F;
			appearance36.ForeColor = System.Drawing.Color.White;
			appearance36.TextHAlignAsString = "Right";
			this.mainGrid.DisplayLayout.CaptionAppearance = appearance36;
			this.mainGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.mainGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedHeaderOffImage")));
			this.mainGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedHeaderOnImage")));
			this.mainGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedRowOffImage")));
			this.mainGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedRowOnImage")));
			appearance38.FontData.BoldAsString = "True";
			appearance38.FontData.Name = "Trebuchet MS";
			appearance38.FontData.SizeInPoints = 10F;
			appearance38.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(60)), ((System.Byte)(127)), ((System.Byte)(177)));
			appearance38.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
			appearance38.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
			appearance38.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.mainGrid.DisplayLayout.GroupByBox.Appearance = appearance38;
			this.mainGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.mainGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.mainGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.mainGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.mainGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.mainGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
			this.mainGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.mainGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FloatingToolbar;
			appearance39.BackColor = System.Drawing.Color.Transparent;
			this.mainGrid.DisplayLayout.Override.CardAreaAppearance = appearance39;
			appearance40.BorderColor = System.Drawing.Color.Transparent;
			appearance40.FontData.Name = "Verdana";
			this.mainGrid.DisplayLayout.Override.CellAppearance = appearance40;
			appearance41.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(27)), ((System.Byte)(85)));
			appearance41.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
			appearance41.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance41.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.mainGrid.DisplayLayout.Override.CellButtonAppearance = appearance41;
			appearance42.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(248)), ((System.Byte)(251)));
			this.mainGrid.DisplayLayout.Override.FilterCellAppearance = appearance42;
			appearance43.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(27)), ((System.Byte)(85)));
			appearance43.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance10.ImageBackground")));
			appearance43.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			this.mainGrid.DisplayLayout.Override.FilterClearButtonAppearance = appearance43;
			appearance44.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(251)), ((System.Byte)(251)));
			appearance44.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.mainGrid.DisplayLayout.Override.FilterRowPromptAppearance = appearance44;
			appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance45.FontData.BoldAsString = "True";
			appearance45.FontData.Name = "Trebuchet MS";
			appearance45.FontData.SizeInPoints = 10F;
			appearance45.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(85)), ((System.Byte)(85)), ((System.Byte)(85)));
			appearance45.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance12.ImageBackground")));
			appearance45.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
			appearance45.TextHAlignAsString = "Left";
			appearance45.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mainGrid.DisplayLayout.Override.HeaderAppearance = appearance45;
			this.mainGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.mainGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
			appearance5.BorderColor = System.Drawing.Color.Transparent;
			this.mainGrid.DisplayLayout.Override.RowAppearance = appearance5;
			appearance37.BackColor = System.Drawing.Color.White;
			this.mainGrid.DisplayLayout.Override.RowSelectorAppearance = appearance37;
			appearance9.BorderColor = System.Drawing.Color.Transparent;
			appearance9.ForeColor = System.Drawing.Color.Black;
			this.mainGrid.DisplayLayout.Override.SelectedCellAppearance = appearance9;
			appearance10.BorderColor = System.Drawing.Color.Transparent;
			appearance10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(27)), ((System.Byte)(85)));
			appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance16.ImageBackground")));
			appearance10.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
			appearance10.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.mainGrid.DisplayLayout.Override.SelectedRowAppearance = appearance10;
			appearance14.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
			appearance14.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			scrollBarLook1.Appearance = appearance14;
			appearance11.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance18.ImageBackground")));
			appearance11.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
			scrollBarLook1.AppearanceHorizontal = appearance11;
			appearance3.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
			appearance3.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
			appearance3.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			scrollBarLook1.AppearanceVertical = appearance3;
			appearance48.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance20.ImageBackground")));
			appearance48.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
			scrollBarLook1.TrackAppearanceHorizontal = appearance48;
			appearance6.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
			appearance6.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
			appearance6.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			scrollBarLook1.TrackAppearanceVertical = appearance6;
			this.mainGrid.DisplayLayout.ScrollBarLook = scrollBarLook1;
			this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.mainGrid.Location = new System.Drawing.Point(0, 0);
			this.mainGrid.Name = "mainGrid";
			this.mainGrid.Size = new System.Drawing.Size(595, 310);
			this.mainGrid.TabIndex = 0;
			this.mainGrid.Text = "Grid Caption Area";
			this.mainGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.mainGrid.AfterRowsDeleted += new System.EventHandler(this.mainGrid_AfterRowsDeleted);
			this.mainGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.mainGrid_AfterRowInsert);
			this.mainGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mainGrid_CellChange);
			// 
			// pcdbDataSet
			// 
			this.pcdbDataSet.DataSetName = "PCDBDataSet";
			this.pcdbDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left
			// 
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 117);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.Name = "_BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left";
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 310);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
			// 
			// mainToolbarsManager
			// 
			this.mainToolbarsManager.DesignerFlags = 1;
			this.mainToolbarsManager.DockWithinContainer = this;
			this.mainToolbarsManager.ImageListLarge = this.mainImageList;
			this.mainToolbarsManager.Office2007UICompatibility = false;
			this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.Default;
			ribbonTab2.Caption = "Police Scheme";
			ribbonGroup3.Caption = "Storage";
			buttonTool37.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool37.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool38.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool38.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							 buttonTool37,
																							 buttonTool38});
			ribbonGroup6.Caption = "Type";
			buttonTool45.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool45.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool46.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			buttonTool46.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
			ribbonGroup6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							 buttonTool45,
																							 buttonTool46});
			ribbonTab2.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
																							   ribbonGroup3,
																							   ribbonGroup6});
			this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
																																 ribbonTab2});
			this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
			this.mainToolbarsManager.Ribbon.Visible = true;
			appearance19.Image = "cds8.bmp";
			buttonTool48.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
			appearance20.Image = "ok1.bmp";
			buttonTool48.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
			buttonTool48.SharedPropsInternal.Caption = "Update";
			appearance21.Image = "cds9.bmp";
			buttonTool49.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
			appearance22.Image = "bmp00009.bmp";
			buttonTool49.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
			buttonTool49.SharedPropsInternal.Caption = "Rollback";
			appearance23.Image = "add4.bmp";
			buttonTool50.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
			buttonTool50.SharedPropsInternal.Caption = "Police Stations";
			appearance24.Image = "add4.bmp";
			buttonTool51.SharedPropsInternal.AppearancesLarge.Appearance = appearance24;
			buttonTool51.SharedPropsInternal.Caption = "Prisons Courts";
			this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										  buttonTool48,
																										  buttonTool49,
																										  buttonTool50,
																										  buttonTool51});
			this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
			// 
			// _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right
			// 
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(595, 117);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.Name = "_BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right";
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 310);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
			// 
			// _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top
			// 
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.Name = "_BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top";
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(595, 117);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
			// 
			// _BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom
			// 
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 427);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.Name = "_BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom";
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(595, 0);
			this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
			// 
			// BLAidPoliceSchemeControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(216)), ((System.Byte)(228)), ((System.Byte)(248)));
			this.Controls.Add(this.BLAidPoliceSchemeControl_Fill_Panel);
			this.Controls.Add(this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._BLAidPoliceSchemeControl_Toolbars_Dock_Area_Bottom);
			this.Name = "BLAidPoliceSchemeControl";
			this.Size = new System.Drawing.Size(595, 427);
			this.Load += new System.EventHandler(this.BLAidPoliceSchemeControl_Load);
			this.BLAidPoliceSchemeControl_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcdbDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
