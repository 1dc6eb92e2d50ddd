/*
 * Shows a grid of work records for a date range, loaded from a SQL or an Access table adapter, and
 * lets the user print, export to Excel, save or load the grid layout, and select a client. The
 * constructor stores the report parameters. The Load handler then fills the dataset, runs
 * CalcValue over every row, and finally calls CompleteLoad, which sets the caption, highlights the
 * current client's rows and lays out groups and summaries. CalcValue must run before CompleteLoad
 * because it decides singleContractNo, which the layout call uses. currentClientRows keeps the
 * highlighted rows so that choosing another client can recolour them before highlighting the new
 * ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinMaskedEdit;
using ValbeRia;
using System.Drawing;
using ValreRo;
using TeldaLin;
using Appearance = Infragistics.Win.Appearance;

namespace MelbeNor
{
	public class Awb2dForm : System.Windows.Forms.Form
	{
		protected DateTime
			startDate,
			endDate;
		/// <summary>
		/// Sent to Fill as two flags: archiveType &gt; 0 and archiveType == 1. So 0 gives (false,
		/// false), 1 gives (true, true) and 2 gives (true, false).
		/// </summary>
		protected int archiveType;
		protected string
			reportName,
			currentContractNo,
			currentUfn;
		protected IEnumerable<string>
			hiddenFields,
			groupBy,
			summationFields;
		private System.ComponentModel.IContainer components;
		private TableLayoutPanel buttonPanel;
		private UltraButton saveLayoutButton;
		private UltraButton exportButton;
		private UltraButton printButton;
		private UltraButton loadLayoutButton;
		private UltraButton exitButton;
		private UltraGrid mainGrid;
		private Awb2dSet velvoVanAwb2dcDataSet;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource costTypeDataSource;
		private UltraCombo costTypeCombo;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource classDataSource;
		private UltraCombo claimClassCombo;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource fixedFeeDataSource;
		private UltraCombo fixedFeeCombo;
		private ShowHideControl showHideControl;
		private UltraButton selectClientButton;
		private TableLayoutPanel expandPanel;
		private UltraButton collapseButton;
		private UltraButton expandButton;
		/// <summary>
		/// Starts true and is set false by CalcValue as soon as a row's ContractNo differs from
		/// lastContractNo, which is taken from the first row seen.
		/// </summary>
		protected bool singleContractNo = true;
		protected string lastContractNo = "";
		/// <summary>
		/// Minutes written into TimeTakenMin for fixed-fee "Routine" rows; this default of 6 stays
		/// if telStr fails to convert.
		/// </summary>
		protected int telTime = 6;
		protected string gridCaption = "Unknown report.";
		/// <summary>
		/// Replaced through the out parameter of each ColorReportClient call.
		/// </summary>
		protected List<UltraGridRow> currentClientRows = new List<UltraGridRow>();

		public Awb2dForm(string reportName, string currentContractNo, string currentUfn, int archiveType, DateTime startDate, DateTime endDate,
			string telStr, IEnumerable<string> hiddenFields, IEnumerable<string> groupBy, IEnumerable<string> summationFields)
		{
			this.startDate = startDate;
			this.endDate = endDate;
			this.archiveType = archiveType;
			this.currentContractNo = currentContractNo;
			this.currentUfn = currentUfn;
			this.groupBy = groupBy;
			this.hiddenFields = hiddenFields;
			this.summationFields = summationFields;
			this.reportName = reportName;
			try
			{
				// A non-numeric telStr throws here; the failure is only logged and construction
				// carries on with the default telTime.
				telTime = Convert.ToInt32(telStr);
			}
			catch (Exception e)
			{
				DiagnosticsMediator.Instance.SetDiagnosticsMessage(
					"Unable to convert letter time to minutes: " + e.Message);
			}
			InitializeComponent();
		}

		protected void CompleteLoad()
		{
			mainGrid.Text = gridCaption;
			GridHelper.ColorReportClient(mainGrid.Rows, currentContractNo, currentUfn, "ContractNo", "UFN", "ClientDetailsArchive",
				null, out currentClientRows, false);
			// Relies on singleContractNo having already been settled by CalcValue during load.
			GridHelper.LayoutManagementReport(mainGrid, hiddenFields, groupBy, summationFields, singleContractNo);
		}

		private void printButton_Click(object sender, EventArgs e)
		{
			mainGrid.PrintPreview();
		}

		private void exportButton_Click(object sender, EventArgs e)
		{
			string fileName = "";
			try
			{
				// Exports only when the dialog returns true and has filled fileName; a failure
				// while exporting is also caught and shown.
				if (FileSaver.Show("Export", "xls", "xls files (*.xls)|*.xls|All files (*.*)|*.*||", ref fileName, ""))
				{
					UltraGridExcelExporter excel = new UltraGridExcelExporter();
					excel.Export(mainGrid, fileName);
				}
			}
			catch (Exception exception)
			{
				DiagnosticsMediator.Show("Unable to select file name: " + exception.Message);
			}
		}

		private void saveLayoutButton_Click(object sender, EventArgs e)
		{
			string s = "";
			if (FileSaver.Show("Save Layout", "AWB.lay", "Lay Files (*.AWB.lay)|*.AWB.lay|All files (*.*)|*.*||", ref s, ""))
			{
				// FileMode.Create overwrites any existing file of the same name with the
				// serialized layout.
				System.IO.FileStream fileStream = new System.IO.FileStream(s, System.IO.FileMode.Create);
				fileStream.Seek(0, System.IO.SeekOrigin.Begin);
				mainGrid.DisplayLayout.Save(fileStream);
				fileStream.Close();
			}
		}

		private void loadLayoutButton_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog chooser = new OpenFileDialog())
			{
				chooser.Title = "Load Layout";
				chooser.DefaultExt = "AWB.lay";
				chooser.Filter = "Lay Files (*.AWB.lay)|*.AWB.lay|All files (*.*)|*.*";
				if (chooser.ShowDialog() == DialogResult.OK)
				{
					try
					{
						// Any open or parse failure is shown to the user, and the current layout
						// is left as it was.
						System.IO.FileStream fileStream = new System.IO.FileStream(chooser.FileName, System.IO.FileMode.OpenOrCreate);
						fileStream.Seek(0, System.IO.SeekOrigin.Begin);
						mainGrid.DisplayLayout.Load(fileStream);
						fileStream.Close();
					}
					catch (Exception exception)
					{
						DiagnosticsMediator.Show("Unable to loadLayout file: " + exception.Message);
					}
				}
			}
		}

		private void Awb2dForm_Load(object sender, EventArgs e)
		{
			this.Text = reportName;
			// The caption is built here but is only applied to the grid in CompleteLoad.
			gridCaption = reportName + " for all work between " + startDate.ToShortDateString() + " and " + endDate.ToShortDateString() + ".";
			gridCaption += " Created on " + DateTime.Now.ToShortDateString() + " at " + DateTime.Now.ToShortTimeString();
			try
			{
				// With constraints off, rows that break the typed dataset's constraints do not
				// make Fill throw.
				velvoVanAwb2dcDataSet.EnforceConstraints = false;
				UltraShowHideColumnItem.Populate(showHideControl, mainGrid.DisplayLayout.Bands[0].Columns);
				if (DatabaseConnectionInfo.SqlDb)
				{
					using (Awb2dSetTableAdapters.Awb2dSqlTableAdapter awb2dSqlTableAdapter = new Awb2dSetTableAdapters.Awb2dSqlTableAdapter())
					{
						awb2dSqlTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
						awb2dSqlTableAdapter.ClearBeforeFill = true;
						// Only the SQL branch rebinds the grid; the Access branch keeps the
						// designer's default DataMember, Awb2dAccess.
						awb2dSqlTableAdapter.Fill(velvoVanAwb2dcDataSet.Awb2dSql, archiveType > 0,
							archiveType == 1, startDate, endDate);
						mainGrid.DataMember = "Awb2dSql";
					}
				}
				else
				{
					using (Awb2dSetTableAdapters.Awb2dAccessTableAdapter awb2dTableAdapter = new Awb2dSetTableAdapters.Awb2dAccessTableAdapter())
					{
						awb2dTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
						awb2dTableAdapter.ClearBeforeFill = true;
						awb2dTableAdapter.Fill(velvoVanAwb2dcDataSet.Awb2dAccess, archiveType > 0,
							archiveType == 1, startDate, endDate);
					}
				}
				// Order matters: the derived cells and singleContractNo must exist before the
				// caption, client colouring and layout are applied.
				CalcValue(mainGrid, telTime);
				CompleteLoad();
			}
			catch (Exception exception)
			{
				// If any step throws, the steps after it in the try block are skipped, so the grid
				// can be left partly computed or without its layout.
				DiagnosticsMediator.Instance.SetDiagnosticsMessage(
					"Unable to fill grid (completely?): " + exception.Message);
			}
			if (DiagnosticsMediator.Instance.ShowDiagnostics)
			{
				// This runs outside the try, so in diagnostics mode these columns are shown even
				// when loading failed.
				mainGrid.DisplayLayout.Bands[0].Columns["WorkstationID"].Hidden = false;
				mainGrid.DisplayLayout.Bands[0].Columns["RecordID"].Hidden = false;
			}
		}

		/// <summary>
		/// Fills Week, Month, WorkValue and DecimalHours for every row. Week and Month are
		/// two-digit year × 100 plus the week number or month number. For example, a year ending
		/// 24, week 11 and month 3 gives Week 2411 and Month 2403. Weeks start on Monday, and week
		/// 1 is the week that contains 1 January.
		/// </summary>
		public void CalcValue(UltraGrid grid, int telTime)
		{
			bool errorReported = false;

			System.Globalization.Calendar dateCalculator = System.Globalization.CultureInfo.InvariantCulture.Calendar;

			foreach (UltraGridRow row in grid.Rows)
			{
				try
				{
					if (lastContractNo == "")
					{
						lastContractNo = row.Cells["ContractNo"].Value.ToString();
					}
					if (singleContractNo && lastContractNo != row.Cells["ContractNo"].Value.ToString())
					{
						singleContractNo = false;
					}
					//Column Week
					int week = 0;
					int month = 0;
					DateTime
						date = Convert.ToDateTime(row.Cells["Date"].Value);
					week = month = date.Year % 100 * 100;
					week += dateCalculator.GetWeekOfYear(date, System.Globalization.CalendarWeekRule.FirstDay, DayOfWeek.Monday);
					month += date.Month;

					row.Cells["Week"].Value = week;
					row.Cells["month"].Value = month;
					//Column Value
					if (Convert.ToInt32(row.Cells["CostType"].Value) != 2)
					{
						// Reached only when CostType is not 2. Rows of type 2 keep whatever
						// WorkValue they already had.
						double value = 0;
						if (Convert.ToBoolean(row.Cells["FixedFee"].Value))
						{
							// For a fixed-fee "Routine" row, TimeTakenMin is replaced by telTime.
							// The new value also feeds DecimalHours below, but the value stays
							// equal to the flat Rate.
							if (row.Cells["CostDescription"].Value.ToString().IndexOf("Routine") >= 0)
							{
								row.Cells["TimeTakenMin"].Value = telTime;
							}
							value = Convert.ToDouble(row.Cells["Rate"].Value);
						}
						else
						{
							// Hourly value is rate × hours plus rate × minutes / 60. For example,
							// a rate of 60 with 1 hr 30 min gives 60 + 30 = 90.
							value = Convert.ToDouble(row.Cells["Rate"].Value) * Convert.ToDouble(row.Cells["TimeTakenHr"].Value);
							value += Convert.ToDouble(row.Cells["Rate"].Value) * Convert.ToDouble(row.Cells["TimeTakenMin"].Value) / 60;
						}
						if (Convert.ToBoolean(row.Cells["Enhanced"].Value))
						{
							// An EnhancedPercentage of 25 multiplies the value by 1.25, so 90
							// becomes 112.5.
							value *= (1 + Convert.ToDouble(row.Cells["EnhancedPercentage"].Value) / 100);
						}

						// Convert.ToInt32 rounds to the nearest integer, with halves going to the
						// even one. So 12.349 becomes 1234.9, then 1235, then 12.35. A value too
						// large for int throws and is caught below.
						value = Convert.ToDouble(Convert.ToInt32(value * 100)) / 100; //to ensure whole number of pence!
						row.Cells["WorkValue"].Value = value;
					}

					// Rounded to two places: 1 hr 20 min gives 1 + 0.333… = 1.33.
					row.Cells["DecimalHours"].Value = Math.Round(
						Convert.ToDouble(row.Cells["TimeTakenHr"].Value) +
						Convert.ToDouble(row.Cells["TimeTakenmin"].Value) / 60, 2);
				}
				catch (Exception e)
				{
					// Only the first failure is logged. The failing row keeps whatever cells were
					// set before the exception, and the loop moves on.
					if (!errorReported)
					{
						DiagnosticsMediator.Instance.SetDiagnosticsMessage(
							"Unable to calculate all 'Values' :" + e.Message);
						errorReported = true;
					}
				}
			}
		}

		private void mainGrid_InitializePrintPreview(object sender, CancelablePrintPreviewEventArgs e)
		{
			// Asks for a printer before the preview opens; cancelling the dialog cancels the
			// preview.
			PrintDialog dlg = new PrintDialog();
			DialogResult result = dlg.ShowDialog();
			if (result == DialogResult.OK)
				e.PrintDocument.PrinterSettings = dlg.PrinterSettings;
			else
				e.Cancel = true;
		}

		private void mainGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			// Enabled only for exactly one selected row whose ClientDetailsArchive is false.
			selectClientButton.Enabled = false;
			if (mainGrid.Selected.Rows.Count == 1)
			{
				if (mainGrid.Selected.Rows[0].Cells != null && !Convert.ToBoolean(mainGrid.Selected.Rows[0].Cells["ClientDetailsArchive"].Value))
				{
					selectClientButton.Enabled = true;
				}
			}
		}

		private void selectClientButton_Click(object sender, EventArgs e)
		{
			// Repeats the checks of mainGrid_AfterSelectChange, but tells the user which condition
			// failed.
			if (mainGrid.Selected.Rows.Count != 1)
			{
				DiagnosticsMediator.Show("Please select a single client");
				return;
			}
			if (mainGrid.Selected.Rows[0].Cells == null)
			{
				DiagnosticsMediator.Show("Please select a row with a client UFN and Contract No.");
				return;
			}
			if (Convert.ToBoolean(mainGrid.Selected.Rows[0].Cells["ClientDetailsArchive"].Value))
			{
				DiagnosticsMediator.Show("Archived clients cannot be selected");
				return;
			}
			string contractNo = mainGrid.Selected.Rows[0].Cells["ContractNo"].Value.ToString();
			string ufn = mainGrid.Selected.Rows[0].Cells["UFN"].Value.ToString();
			// When no consumer accepts the client, the method stops and the current highlighting
			// is unchanged.
			if (!ClientSelectMediator.Instance.UpdateConsumers(contractNo, ufn))
			{
				DiagnosticsMediator.Show("The client could not be found, Has the client been deleted?");
				return;
			}
			//clear the current client rows
			Color greenLine;
			// Resets the previously highlighted rows to light green before the list is rebuilt
			// around the newly chosen client.
			foreach (UltraGridRow row in currentClientRows)
			{
				greenLine = Color.FromArgb(204, 255, 204);
				row.Appearance.BackColor = greenLine;
			}
			currentClientRows.Clear();
			currentUfn = ufn;
			currentContractNo = contractNo;
			GridHelper.ColorReportClient(mainGrid.Rows, currentContractNo, currentUfn, "ContractNo", "UFN", "ClientDetailsArchive",
				null, out currentClientRows, true);
		}

		private void Awb2dForm_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set in InitializeComponent, so Ctrl+E reaches this handler whichever
			// control has focus.
			if (e.Control && e.KeyCode == Keys.E)
			{
				ReportGridExport.Export(mainGrid);
			}
		}

		private void expandButton_Click(object sender, EventArgs e)
		{
			// Passing true expands nested group rows as well.
			mainGrid.Rows.ExpandAll(true);
		}

		private void collapseButton_Click(object sender, EventArgs e)
		{
			mainGrid.Rows.CollapseAll(true);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls. The three hidden combos act as value-to-text lookups for the
		/// ClaimClass, CostType and FixedFee columns. The grid is read-only and bound to
		/// Awb2dAccess by default. Ctrl+E handling depends on KeyPreview being set here.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance24 = new Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new UltraGridColumn("Value");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new UltraGridColumn("Status");
			Infragistics.Win.Appearance appearance25 = new Appearance();
			Infragistics.Win.Appearance appearance26 = new Appearance();
			Infragistics.Win.Appearance appearance27 = new Appearance();
			Infragistics.Win.Appearance appearance28 = new Appearance();
			Infragistics.Win.Appearance appearance29 = new Appearance();
			Infragistics.Win.Appearance appearance30 = new Appearance();
			Infragistics.Win.Appearance appearance31 = new Appearance();
			Infragistics.Win.Appearance appearance32 = new Appearance();
			Infragistics.Win.Appearance appearance33 = new Appearance();
			Infragistics.Win.Appearance appearance34 = new Appearance();
			Infragistics.Win.Appearance appearance35 = new Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
			Infragistics.Win.Appearance appearance36 = new Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new UltraGridColumn("CostType");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new UltraGridColumn("Description");
			Infragistics.Win.Appearance appearance37 = new Appearance();
			Infragistics.Win.Appearance appearance38 = new Appearance();
			Infragistics.Win.Appearance appearance39 = new Appearance();
			Infragistics.Win.Appearance appearance40 = new Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CostType");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
			Infragistics.Win.Appearance appearance41 = new Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new UltraGridColumn("Value");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new UltraGridColumn("Description");
			Infragistics.Win.Appearance appearance42 = new Appearance();
			Infragistics.Win.Appearance appearance43 = new Appearance();
			Infragistics.Win.Appearance appearance44 = new Appearance();
			Infragistics.Win.Appearance appearance45 = new Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
			Infragistics.Win.Appearance appearance46 = new Appearance();
			Infragistics.Win.Appearance appearance47 = new Appearance();
			Infragistics.Win.Appearance appearance48 = new Appearance();
			Infragistics.Win.Appearance appearance49 = new Appearance();
			Infragistics.Win.Appearance appearance50 = new Appearance();
			Infragistics.Win.Appearance appearance51 = new Appearance();
			Infragistics.Win.Appearance appearance52 = new Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new UltraGridBand("Awb2dAccess", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new UltraGridColumn("ContractNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new UltraGridColumn("UFN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new UltraGridColumn("Surname");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new UltraGridColumn("FirstName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new UltraGridColumn("CostDescription");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new UltraGridColumn("EarnerReference");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new UltraGridColumn("Date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new UltraGridColumn("TimeTakenHr");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new UltraGridColumn("TimeTakenMin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new UltraGridColumn("Mileage");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new UltraGridColumn("Rate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new UltraGridColumn("Cost");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new UltraGridColumn("ClientDetailsArchive");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new UltraGridColumn("Deleted");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new UltraGridColumn("ClaimsArchive");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new UltraGridColumn("ClaimClass", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new UltraGridColumn("CostType");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new UltraGridColumn("FixedFee");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new UltraGridColumn("Comment");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new UltraGridColumn("Enhanced");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new UltraGridColumn("EnhancedPercentage");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new UltraGridColumn("RecordID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new UltraGridColumn("WorkStationID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new UltraGridColumn("WorkValue", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new UltraGridColumn("Decimalhours", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new UltraGridColumn("Week", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new UltraGridColumn("Month", 3);
			Infragistics.Win.Appearance appearance53 = new Appearance();
			Infragistics.Win.Appearance appearance54 = new Appearance();
			Infragistics.Win.Appearance appearance55 = new Appearance();
			Infragistics.Win.Appearance appearance56 = new Appearance();
			Infragistics.Win.Appearance appearance57 = new Appearance();
			Infragistics.Win.Appearance appearance58 = new Appearance();
			this.claimClassCombo = new UltraCombo();
			this.classDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.costTypeCombo = new UltraCombo();
			this.costTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.fixedFeeCombo = new UltraCombo();
			this.fixedFeeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.buttonPanel = new TableLayoutPanel();
			this.selectClientButton = new UltraButton();
			this.exportButton = new UltraButton();
			this.printButton = new UltraButton();
			this.exitButton = new UltraButton();
			this.loadLayoutButton = new UltraButton();
			this.saveLayoutButton = new UltraButton();
			this.mainGrid = new UltraGrid();
			this.velvoVanAwb2dcDataSet = new Awb2dSet();
			this.showHideControl = new ShowHideControl();
			this.expandPanel = new System.Windows.Forms.TableLayoutPanel();
			this.expandButton = new Infragistics.Win.Misc.UltraButton();
			this.collapseButton = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.claimClassCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.classDataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.costTypeCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.costTypeDataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fixedFeeCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fixedFeeDataSource)).BeginInit();
			this.buttonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.velvoVanAwb2dcDataSet)).BeginInit();
			this.expandPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// claimClassCombo
			// 
			this.claimClassCombo.CheckedListSettings.CheckStateMember = "";
			this.claimClassCombo.DataMember = "Band 0";
			this.claimClassCombo.DataSource = this.classDataSource;
			appearance24.BackColor = System.Drawing.SystemColors.Window;
			appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.claimClassCombo.DisplayLayout.Appearance = appearance24;
			ultraGridColumn7.Header.VisiblePosition = 0;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.Caption = "Class";
			ultraGridColumn8.Header.VisiblePosition = 1;
			ultraGridColumn8.Width = 178;
			ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8});
			this.claimClassCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.claimClassCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.claimClassCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance25.BorderColor = System.Drawing.SystemColors.Window;
			this.claimClassCombo.DisplayLayout.GroupByBox.Appearance = appearance25;
			appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
			this.claimClassCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance26;
			this.claimClassCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance27.BackColor2 = System.Drawing.SystemColors.Control;
			appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
			this.claimClassCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
			this.claimClassCombo.DisplayLayout.MaxColScrollRegions = 1;
			this.claimClassCombo.DisplayLayout.MaxRowScrollRegions = 1;
			appearance28.BackColor = System.Drawing.SystemColors.Window;
			appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
			this.claimClassCombo.DisplayLayout.Override.ActiveCellAppearance = appearance28;
			appearance29.BackColor = System.Drawing.SystemColors.Highlight;
			appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.claimClassCombo.DisplayLayout.Override.ActiveRowAppearance = appearance29;
			this.claimClassCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.claimClassCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance30.BackColor = System.Drawing.SystemColors.Window;
			this.claimClassCombo.DisplayLayout.Override.CardAreaAppearance = appearance30;
			appearance31.BorderColor = System.Drawing.Color.Silver;
			appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.claimClassCombo.DisplayLayout.Override.CellAppearance = appearance31;
			this.claimClassCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.claimClassCombo.DisplayLayout.Override.CellPadding = 0;
			appearance32.BackColor = System.Drawing.SystemColors.Control;
			appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance32.BorderColor = System.Drawing.SystemColors.Window;
			this.claimClassCombo.DisplayLayout.Override.GroupByRowAppearance = appearance32;
			appearance33.TextHAlignAsString = "Left";
			this.claimClassCombo.DisplayLayout.Override.HeaderAppearance = appearance33;
			this.claimClassCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.claimClassCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance34.BackColor = System.Drawing.SystemColors.Window;
			appearance34.BorderColor = System.Drawing.Color.Silver;
			this.claimClassCombo.DisplayLayout.Override.RowAppearance = appearance34;
			this.claimClassCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
			this.claimClassCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
			this.claimClassCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.claimClassCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.claimClassCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.claimClassCombo.DisplayMember = "Status";
			this.claimClassCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.claimClassCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.claimClassCombo.Location = new System.Drawing.Point(313, 230);
			this.claimClassCombo.Name = "claimClassCombo";
			this.claimClassCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.claimClassCombo.Size = new System.Drawing.Size(100, 22);
			this.claimClassCombo.TabIndex = 22;
			this.claimClassCombo.ValueMember = "Value";
			this.claimClassCombo.Visible = false;
			// 
			// classDataSource
			// 
			this.classDataSource.AllowAdd = false;
			this.classDataSource.AllowDelete = false;
			ultraDataColumn23.DataType = typeof(int);
			this.classDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn23,
            ultraDataColumn24});
			this.classDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "Value",
                            0,
                            "Status",
                            "CI"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "Value",
                            1,
                            "Status",
                            "CP"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "Value",
                            2,
                            "Status",
                            "A&R"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "Value",
                            3,
                            "Status",
                            "PL"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "Value",
                            4,
                            "Status",
                            "ACW"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "Value",
                            5,
                            "Status",
                            "CC"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "Value",
                            6,
                            "Status",
                            "S51"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "Value",
                            8,
                            "Status",
                            "PC"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "Value",
                            99,
                            "Status",
                            "N/C"})});
			// 
			// costTypeCombo
			// 
			this.costTypeCombo.CheckedListSettings.CheckStateMember = "";
			this.costTypeCombo.DataMember = "Band 0";
			this.costTypeCombo.DataSource = this.costTypeDataSource;
			appearance36.BackColor = System.Drawing.Color.White;
			this.costTypeCombo.DisplayLayout.Appearance = appearance36;
			ultraGridColumn9.Header.VisiblePosition = 0;
			ultraGridColumn10.Header.VisiblePosition = 1;
			ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10});
			this.costTypeCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.costTypeCombo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.costTypeCombo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.costTypeCombo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance37.BackColor = System.Drawing.Color.Transparent;
			this.costTypeCombo.DisplayLayout.Override.CardAreaAppearance = appearance37;
			this.costTypeCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.costTypeCombo.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
			appearance38.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
			appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance38.FontData.BoldAsString = "True";
			appearance38.FontData.Name = "Arial";
			appearance38.FontData.SizeInPoints = 10F;
			appearance38.ForeColor = System.Drawing.Color.White;
			appearance38.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.costTypeCombo.DisplayLayout.Override.HeaderAppearance = appearance38;
			this.costTypeCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
			appearance39.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
			appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.costTypeCombo.DisplayLayout.Override.RowSelectorAppearance = appearance39;
			appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
			appearance40.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
			appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.costTypeCombo.DisplayLayout.Override.SelectedRowAppearance = appearance40;
			this.costTypeCombo.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.costTypeCombo.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.costTypeCombo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.costTypeCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.costTypeCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.costTypeCombo.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.costTypeCombo.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.costTypeCombo.DisplayMember = "Description";
			this.costTypeCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.costTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.costTypeCombo.Location = new System.Drawing.Point(313, 274);
			this.costTypeCombo.Name = "costTypeCombo";
			this.costTypeCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.costTypeCombo.Size = new System.Drawing.Size(100, 22);
			this.costTypeCombo.TabIndex = 5;
			this.costTypeCombo.ValueMember = "CostType";
			this.costTypeCombo.Visible = false;
			// 
			// costTypeDataSource
			// 
			ultraDataColumn25.DataType = typeof(int);
			this.costTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn25,
            ultraDataColumn26});
			this.costTypeDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "CostType",
                            0,
                            "Description",
                            "-------"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "CostType",
                            1,
                            "Description",
                            "Profit"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "CostType",
                            2,
                            "Description",
                            "Disb."}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "CostType",
                            3,
                            "Description",
                            "Travel"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "CostType",
                            4,
                            "Description",
                            "Waiting"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "CostType",
                            6,
                            "Description",
                            "Non-Charge"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "CostType",
                            7,
                            "Description",
                            "Pay on Acc."})});
			// 
			// fixedFeeCombo
			// 
			this.fixedFeeCombo.CheckedListSettings.CheckStateMember = "";
			this.fixedFeeCombo.DataMember = "Band 0";
			this.fixedFeeCombo.DataSource = this.fixedFeeDataSource;
			appearance41.BackColor = System.Drawing.Color.White;
			this.fixedFeeCombo.DisplayLayout.Appearance = appearance41;
			ultraGridColumn11.Header.VisiblePosition = 0;
			ultraGridColumn12.Header.VisiblePosition = 1;
			ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12});
			this.fixedFeeCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			this.fixedFeeCombo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.fixedFeeCombo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.fixedFeeCombo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance42.BackColor = System.Drawing.Color.Transparent;
			this.fixedFeeCombo.DisplayLayout.Override.CardAreaAppearance = appearance42;
			this.fixedFeeCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.fixedFeeCombo.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
			appearance43.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
			appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance43.FontData.BoldAsString = "True";
			appearance43.FontData.Name = "Arial";
			appearance43.FontData.SizeInPoints = 10F;
			appearance43.ForeColor = System.Drawing.Color.White;
			appearance43.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.fixedFeeCombo.DisplayLayout.Override.HeaderAppearance = appearance43;
			this.fixedFeeCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
			appearance44.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
			appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.fixedFeeCombo.DisplayLayout.Override.RowSelectorAppearance = appearance44;
			appearance45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
			appearance45.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
			appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.fixedFeeCombo.DisplayLayout.Override.SelectedRowAppearance = appearance45;
			this.fixedFeeCombo.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.fixedFeeCombo.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.fixedFeeCombo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.fixedFeeCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.fixedFeeCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.fixedFeeCombo.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.fixedFeeCombo.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.fixedFeeCombo.DisplayMember = "Description";
			this.fixedFeeCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.fixedFeeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fixedFeeCombo.Location = new System.Drawing.Point(314, 314);
			this.fixedFeeCombo.Name = "fixedFeeCombo";
			this.fixedFeeCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.fixedFeeCombo.Size = new System.Drawing.Size(100, 22);
			this.fixedFeeCombo.TabIndex = 23;
			this.fixedFeeCombo.ValueMember = "Value";
			this.fixedFeeCombo.Visible = false;
			// 
			// fixedFeeDataSource
			// 
			ultraDataColumn27.DataType = typeof(int);
			this.fixedFeeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn27,
            ultraDataColumn28});
			this.fixedFeeDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "Value",
                            0,
                            "Description",
                            "NO"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "Value",
                            1,
                            "Description",
                            "YES"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                            "Value",
                            2,
                            "Description",
                            "YES (S)"})});
			// 
			// buttonPanel
			// 
			this.buttonPanel.ColumnCount = 6;
			this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66708F));
			this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66708F));
			this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66708F));
			this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66542F));
			this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.buttonPanel.Controls.Add(this.selectClientButton, 0, 0);
			this.buttonPanel.Controls.Add(this.exportButton, 0, 0);
			this.buttonPanel.Controls.Add(this.printButton, 0, 0);
			this.buttonPanel.Controls.Add(this.exitButton, 5, 0);
			this.buttonPanel.Controls.Add(this.loadLayoutButton, 4, 0);
			this.buttonPanel.Controls.Add(this.saveLayoutButton, 3, 0);
			this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttonPanel.Location = new System.Drawing.Point(0, 473);
			this.buttonPanel.Name = "buttonPanel";
			this.buttonPanel.RowCount = 1;
			this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.buttonPanel.Size = new System.Drawing.Size(991, 34);
			this.buttonPanel.TabIndex = 3;
			// 
			// selectClientButton
			// 
			appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.selectClientButton.Appearance = appearance46;
			this.selectClientButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.selectClientButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectClientButton.Enabled = false;
			this.selectClientButton.Location = new System.Drawing.Point(333, 3);
			this.selectClientButton.Name = "selectClientButton";
			this.selectClientButton.Size = new System.Drawing.Size(159, 28);
			this.selectClientButton.TabIndex = 2;
			this.selectClientButton.Text = "Select Client";
			this.selectClientButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.selectClientButton.Click += new System.EventHandler(this.selectClientButton_Click);
			// 
			// exportButton
			// 
			appearance47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.exportButton.Appearance = appearance47;
			this.exportButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.exportButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.exportButton.Location = new System.Drawing.Point(168, 3);
			this.exportButton.Name = "exportButton";
			this.exportButton.Size = new System.Drawing.Size(159, 28);
			this.exportButton.TabIndex = 1;
			this.exportButton.Text = "Export";
			this.exportButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
			// 
			// printButton
			// 
			appearance48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.printButton.Appearance = appearance48;
			this.printButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.printButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.printButton.Location = new System.Drawing.Point(3, 3);
			this.printButton.Name = "printButton";
			this.printButton.Size = new System.Drawing.Size(159, 28);
			this.printButton.TabIndex = 0;
			this.printButton.Text = "Print";
			this.printButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.printButton.Click += new System.EventHandler(this.printButton_Click);
			// 
			// exitButton
			// 
			appearance49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.exitButton.Appearance = appearance49;
			this.exitButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.exitButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.exitButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.exitButton.Location = new System.Drawing.Point(828, 3);
			this.exitButton.Name = "exitButton";
			this.exitButton.Size = new System.Drawing.Size(160, 28);
			this.exitButton.TabIndex = 5;
			this.exitButton.Text = "Exit";
			this.exitButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// loadLayoutButton
			// 
			appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.loadLayoutButton.Appearance = appearance50;
			this.loadLayoutButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.loadLayoutButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.loadLayoutButton.Location = new System.Drawing.Point(663, 3);
			this.loadLayoutButton.Name = "loadLayoutButton";
			this.loadLayoutButton.Size = new System.Drawing.Size(159, 28);
			this.loadLayoutButton.TabIndex = 4;
			this.loadLayoutButton.Text = "Load Layout";
			this.loadLayoutButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.loadLayoutButton.Click += new System.EventHandler(this.loadLayoutButton_Click);
			// 
			// saveLayoutButton
			// 
			appearance51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.saveLayoutButton.Appearance = appearance51;
			this.saveLayoutButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.saveLayoutButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.saveLayoutButton.Location = new System.Drawing.Point(498, 3);
			this.saveLayoutButton.Name = "saveLayoutButton";
			this.saveLayoutButton.Size = new System.Drawing.Size(159, 28);
			this.saveLayoutButton.TabIndex = 3;
			this.saveLayoutButton.Text = "Save Layout";
			this.saveLayoutButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.saveLayoutButton.Click += new System.EventHandler(this.saveLayoutButton_Click);
			// 
			// mainGrid
			// 
			this.mainGrid.DataMember = "Awb2dAccess";
			this.mainGrid.DataSource = this.velvoVanAwb2dcDataSet;
			appearance52.BackColor = System.Drawing.Color.White;
			this.mainGrid.DisplayLayout.Appearance = appearance52;
			ultraGridColumn13.Header.Caption = "Contract No";
			ultraGridColumn13.Header.VisiblePosition = 0;
			ultraGridColumn13.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn13.MaskInput = "\\CRM\\/AA\\/AAAAAA\\/A";
			ultraGridColumn14.Header.VisiblePosition = 1;
			ultraGridColumn15.Header.VisiblePosition = 2;
			ultraGridColumn16.Header.Caption = "First Name";
			ultraGridColumn16.Header.VisiblePosition = 3;
			ultraGridColumn17.Header.Caption = "Cost Description";
			ultraGridColumn17.Header.VisiblePosition = 4;
			ultraGridColumn18.Header.Caption = "Earner Ref.";
			ultraGridColumn18.Header.VisiblePosition = 5;
			ultraGridColumn19.Header.VisiblePosition = 6;
			ultraGridColumn20.Header.Caption = "Hr";
			ultraGridColumn20.Header.VisiblePosition = 7;
			ultraGridColumn21.Header.Caption = "Min";
			ultraGridColumn21.Header.VisiblePosition = 8;
			ultraGridColumn22.Header.VisiblePosition = 15;
			ultraGridColumn23.Format = "£#,##0.00";
			ultraGridColumn23.Header.VisiblePosition = 14;
			ultraGridColumn24.Format = "£#,##0.00";
			ultraGridColumn24.Header.VisiblePosition = 16;
			ultraGridColumn25.Header.VisiblePosition = 17;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn26.Header.VisiblePosition = 18;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn27.Header.VisiblePosition = 19;
			ultraGridColumn27.Hidden = true;
			ultraGridColumn28.EditorComponent = this.claimClassCombo;
			ultraGridColumn28.Header.Caption = "Claim Class";
			ultraGridColumn28.Header.VisiblePosition = 11;
			ultraGridColumn28.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn29.EditorComponent = this.costTypeCombo;
			ultraGridColumn29.Header.Caption = "Cost Type";
			ultraGridColumn29.Header.VisiblePosition = 12;
			ultraGridColumn29.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn30.EditorComponent = this.fixedFeeCombo;
			ultraGridColumn30.Header.Caption = "Fixed Fee";
			ultraGridColumn30.Header.VisiblePosition = 13;
			ultraGridColumn30.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn31.Header.VisiblePosition = 23;
			ultraGridColumn32.Header.VisiblePosition = 20;
			ultraGridColumn33.Header.Caption = "Enhanced %";
			ultraGridColumn33.Header.VisiblePosition = 21;
			ultraGridColumn34.Header.VisiblePosition = 22;
			ultraGridColumn34.Hidden = true;
			ultraGridColumn35.Header.VisiblePosition = 24;
			ultraGridColumn35.Hidden = true;
			ultraGridColumn36.DataType = typeof(double);
			ultraGridColumn36.Format = "£#,##0.00";
			ultraGridColumn36.Header.Caption = "Value";
			ultraGridColumn36.Header.VisiblePosition = 10;
			ultraGridColumn37.DataType = typeof(double);
			ultraGridColumn37.Header.Caption = "Hr (Dec)";
			ultraGridColumn37.Header.VisiblePosition = 9;
			ultraGridColumn38.DataType = typeof(int);
			ultraGridColumn38.Header.VisiblePosition = 25;
			ultraGridColumn39.DataType = typeof(int);
			ultraGridColumn39.Header.VisiblePosition = 26;
			ultraGridBand7.Columns.AddRange(new object[] {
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
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39});
			this.mainGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.mainGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
			this.mainGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.mainGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mainGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.mainGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
			this.mainGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance53.BackColor = System.Drawing.Color.Transparent;
			this.mainGrid.DisplayLayout.Override.CardAreaAppearance = appearance53;
			appearance54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
			appearance54.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
			appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance54.FontData.BoldAsString = "True";
			appearance54.FontData.Name = "Arial";
			appearance54.FontData.SizeInPoints = 10F;
			appearance54.ForeColor = System.Drawing.Color.White;
			appearance54.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mainGrid.DisplayLayout.Override.HeaderAppearance = appearance54;
			this.mainGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
			appearance55.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
			appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mainGrid.DisplayLayout.Override.RowSelectorAppearance = appearance55;
			appearance56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
			appearance56.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
			appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mainGrid.DisplayLayout.Override.SelectedRowAppearance = appearance56;
			this.mainGrid.DisplayLayout.UseFixedHeaders = true;
			this.mainGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mainGrid.Location = new System.Drawing.Point(0, 34);
			this.mainGrid.Name = "mainGrid";
			this.mainGrid.Size = new System.Drawing.Size(991, 405);
			this.mainGrid.TabIndex = 1;
			this.mainGrid.Text = "mainGrid";
			this.mainGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.mainGrid_AfterSelectChange);
			this.mainGrid.InitializePrintPreview += new Infragistics.Win.UltraWinGrid.InitializePrintPreviewEventHandler(this.mainGrid_InitializePrintPreview);
			// 
			// velvoVanAwb2dcDataSet
			// 
			this.velvoVanAwb2dcDataSet.DataSetName = "VelvoVanAwb2dcDataSet";
			this.velvoVanAwb2dcDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// showHideControl
			// 
			this.showHideControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.showHideControl.Location = new System.Drawing.Point(0, 0);
			this.showHideControl.Name = "showHideControl";
			this.showHideControl.Size = new System.Drawing.Size(991, 34);
			this.showHideControl.TabIndex = 0;
			// 
			// expandPanel
			// 
			this.expandPanel.ColumnCount = 2;
			this.expandPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.expandPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.expandPanel.Controls.Add(this.collapseButton, 0, 0);
			this.expandPanel.Controls.Add(this.expandButton, 0, 0);
			this.expandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.expandPanel.Location = new System.Drawing.Point(0, 439);
			this.expandPanel.Name = "expandPanel";
			this.expandPanel.RowCount = 1;
			this.expandPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.expandPanel.Size = new System.Drawing.Size(991, 34);
			this.expandPanel.TabIndex = 24;
			// 
			// expandButton
			// 
			appearance57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.expandButton.Appearance = appearance57;
			this.expandButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.expandButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.expandButton.Location = new System.Drawing.Point(3, 3);
			this.expandButton.Name = "expandButton";
			this.expandButton.Size = new System.Drawing.Size(489, 28);
			this.expandButton.TabIndex = 2;
			this.expandButton.Text = "Expand all Groups";
			this.expandButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.expandButton.Click += new System.EventHandler(this.expandButton_Click);
			// 
			// collapseButton
			// 
			appearance58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.collapseButton.Appearance = appearance58;
			this.collapseButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.collapseButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.collapseButton.Location = new System.Drawing.Point(498, 3);
			this.collapseButton.Name = "collapseButton";
			this.collapseButton.Size = new System.Drawing.Size(490, 28);
			this.collapseButton.TabIndex = 3;
			this.collapseButton.Text = "Collapse all Groups";
			this.collapseButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.collapseButton.Click += new System.EventHandler(this.collapseButton_Click);
			// 
			// Awb2dForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(991, 507);
			this.ControlBox = false;
			this.Controls.Add(this.mainGrid);
			this.Controls.Add(this.expandPanel);
			this.Controls.Add(this.fixedFeeCombo);
			this.Controls.Add(this.claimClassCombo);
			this.Controls.Add(this.costTypeCombo);
			this.Controls.Add(this.showHideControl);
			this.Controls.Add(this.buttonPanel);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Awb2dForm";
			this.Text = "All Work";
			this.Load += new System.EventHandler(this.Awb2dForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Awb2dForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.claimClassCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.classDataSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costTypeCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costTypeDataSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fixedFeeCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fixedFeeDataSource)).EndInit();
			this.buttonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.velvoVanAwb2dcDataSet)).EndInit();
			this.expandPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
