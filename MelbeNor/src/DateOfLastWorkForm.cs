/*
 * Shows a report grid with one row per client case and loads those rows on a background thread
 * while a timer on the UI thread shows progress. DoFill queries client details from either a SQL
 * or an Access source, chosen by the report's query type, and builds each row as an object array
 * in fillList, guarded by lockObj. On each tick progressTimer_Tick moves buffered rows into
 * workDataSource through FillSource and reads the max, current and loadComplete counters shared
 * under progressLock. When loading ends, CompleteLoad copies any remaining rows, highlights the
 * current client, applies the report layout and enables the buttons. The remaining handlers print,
 * export, save or load the grid layout, and pass a selected client on to other consumers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinProgressBar;
using MelbeNor.DateOfLastWorkSetTableAdapters;
using ValreRo;
using ValbeRia;
using TeldaLin;

namespace MelbeNor
{
  public partial class DateOfLastWorkForm : Form
  {
    #region Protected fields
    protected string reportName;
    protected string currentContractNo, currentUfn;
    protected int archiveType;           // 0 -> specified period; 1: archive only; 2: both
    /// <summary>
    /// Row count of the client query; -1 means the query has not returned yet, so the timer keeps
    /// waiting, and 0 means nothing to load.
    /// </summary>
    protected int max = -1;
    /// <summary>
    /// One more than the number of rows processed so far, since it starts at 1 and the fill loop
    /// raises it after each row; read by the timer to drive the progress bar.
    /// </summary>
    protected int current = 1;
    protected Thread fillThread;
    /// <summary>
    /// Set by the timer once max is known and the bar's range is set; touched only on the UI
    /// thread, so it needs no lock.
    /// </summary>
    protected bool progressStarted;
    /// <summary>
    /// Set by DoFill under progressLock after its loop ends, whether the loop ran to the end or was
    /// stopped; the timer then calls CompleteLoad.
    /// </summary>
    protected bool loadComplete;
    /// <summary>
    /// Set by the Stop button under progressLock; the fill loop checks it after each row and leaves
    /// early, so the grid keeps the rows loaded so far.
    /// </summary>
    protected bool stopLoad;
    protected DateTime startDate, endDate;
    /// <summary>
    /// Guards max, current, stopLoad and loadComplete between the fill thread and the UI thread;
    /// fillList has its own lock, lockObj.
    /// </summary>
    protected object progressLock = new object();
    /// <summary>
    /// Holds the message from a failed client query; CompleteLoad shows it when it is not empty.
    /// </summary>
    protected string fillError = "";
    protected bool? concludedState;
    /// <summary>
    /// Rows currently highlighted as the current client, filled by GridHelper.ColorReportClient so
    /// a later client selection can reset their colour.
    /// </summary>
    protected List<UltraGridRow> currentClientRows = new List<UltraGridRow>();
    /// <summary>
    /// Built by DoFill from the report name, the date range and the creation time, and shown as the
    /// grid caption once loading is complete.
    /// </summary>
    protected string gridCaption = "Unknown report.";
    DateOfLastWorkQueryType queryType;
    /// <summary>
    /// These three lists are handed to GridHelper.LayoutManagementReport; hiddenFields also decides
    /// whether the per-row claims query runs.
    /// </summary>
    protected IEnumerable<String> hiddenFields;
    protected IEnumerable<String> groupBy;
    protected IEnumerable<String> summationFields;
    #endregion

    /// <summary>
    /// Stores the report settings and widens the date range to whole days before building the
    /// controls; loading starts only when the form's Load event fires.
    /// </summary>
    public DateOfLastWorkForm(string reportName, string currentContractNo, string currentUfn, int archiveType, DateTime startDate, DateTime endDate, bool? concludedState, DateOfLastWorkQueryType queryType,
      IEnumerable<String> hiddenFields, IEnumerable<String> groupBy, IEnumerable<String> summationFields)
    {
      
      this.archiveType = archiveType;
      // Both bounds cover whole days: a start and an end on the same day give midnight to 23:59:59
      // of that day.
      this.startDate = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
      this.endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
      this.concludedState = concludedState;
      this.queryType = queryType;
      this.groupBy = groupBy;
      this.hiddenFields = hiddenFields;
      this.summationFields = summationFields;
      this.currentContractNo = currentContractNo;
      this.currentUfn = currentUfn;
      this.reportName = reportName;
      InitializeComponent();
    }

    /// <summary>
    /// Sets captions, maps the numeric ClaimClass column to labels, fills the show/hide column
    /// control, and then starts the background fill.
    /// </summary>
    private void DateOfLastWorkForm_Load(object sender, EventArgs e)
    {
      Text = reportName;
      mainGrid.Text = reportName;
      // The ClaimClass column is an int in the data source; this list shows 0 as CI, 1 as CP and
      // so on up to 8 as PW, so the value list must stay in step with the stored class numbers.
      mainGrid.DisplayLayout.ValueLists.Add("ClaimClass");
      mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(0, "CI");
      mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(1, "CP");
      mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(2, "A&R");
      mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(3, "PL");
      mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(4, "ACW");
      mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(5, "CC");
      mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(6, "S51");
      mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(7, "xx");
      mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(8, "PW");
				mainGrid.DisplayLayout.Bands[0].Columns["ClaimClass"].ValueList = mainGrid.DisplayLayout.ValueLists["ClaimClass"];
      // Show the Show/Hide control
      UltraShowHideColumnItem.Populate(showHideControl, mainGrid.DisplayLayout.Bands[0].Columns);

      // Runs last, so the value list and column control exist before any rows arrive.
      FillGrid();
    }

    private void printButton_Click(object sender, EventArgs e)
    {
      // PrintPreview raises InitializePrintPreview, where the user picks a printer or cancels the
      // preview.
      mainGrid.PrintPreview(RowPropertyCategories.All);
    }

    /// <summary>
    /// Asks for a target file and writes the grid, with its current grouping and filters, to an
    /// Excel file.
    /// </summary>
    private void exportButton_Click(object sender, EventArgs e)
    {
      string filename = "";
      try
      {
        // FileSaver.Show returns false when the user cancels, and nothing is exported; any
        // exception from the dialog or the export is shown as a message.
        if (FileSaver.Show("Export", "xls", "xls files (*.xls)|*.xls|All files (*.*)|*.*||", ref filename, ""))
        {
          UltraGridExcelExporter ultraGridExcelExport1 = new UltraGridExcelExporter();
          ultraGridExcelExport1.Export(mainGrid, filename);
        }
      }
      catch (System.Exception ex)
      {
        DiagnosticsMediator.Show("Unable to select file name: " + ex.Message);
      }
    }

    /// <summary>
    /// Writes every property category of the grid layout to the chosen file, creating or
    /// overwriting it.
    /// </summary>
    private void saveLayoutButton_Click(object sender, EventArgs e)
    {
      string filename = "";
      if (FileSaver.Show("Save Layout", "DLW.lay", "Lay Files (*.DLW.lay)|*.DLW.lay|All files (*.*)|*.*||", ref filename, ""))
      {
        Stream layoutStream = new FileStream(filename, FileMode.Create);
        layoutStream.Seek(0, SeekOrigin.Begin);
        mainGrid.DisplayLayout.Save(layoutStream, PropertyCategories.All);
        layoutStream.Close();
      }
    }

    /// <summary>
    /// Reads a layout saved by saveLayoutButton_Click back into the grid; any error while opening
    /// or reading it is shown as a message.
    /// </summary>
    private void loadLayoutButton_Click(object sender, EventArgs e)
    {
      using (OpenFileDialog openFileDialog = new OpenFileDialog())
      {
        openFileDialog.Title = "Load Layout";
        openFileDialog.DefaultExt = "DLW.lay";
        openFileDialog.Filter = "Lay Files (*.DLW.lay)|*.DLW.lay|All files (*.*)|*.*";
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
          try
          {
            Stream layoutStream = new FileStream(openFileDialog.FileName, FileMode.OpenOrCreate);
            layoutStream.Seek(0, SeekOrigin.Begin);
            mainGrid.DisplayLayout.Load(layoutStream);
            layoutStream.Close();
          }
          catch (System.Exception ex)
          {
            DiagnosticsMediator.Show("Unable to loadLayout file: " + ex.Message);
          }
        }
      }
    }

    /// <summary>
    /// Tidy up after the report is loaded
    /// </summary>
    protected void CompleteLoad()
    {
      // Stopping the timer first means no further tick can call CompleteLoad a second time or move
      // rows while the report is being finalised.
      progressTimer.Enabled = false;
      mainGrid.Text = gridCaption;
      FillSource();                    // We could miss the entire thing

      // Colours the rows whose ContractNo and UFN match the client current when the form opened,
      // and returns those rows for later resetting.
      GridHelper.ColorReportClient(mainGrid.Rows, currentContractNo, currentUfn, "ContractNo", "UFN", "Archived", null, out currentClientRows, false);

      // Hides the progress bar and the Stop button, which are only useful while loading.
      topLayout.Hide();

      // Hides, groups and totals columns as the report asked; it runs after all rows are in the
      // source so the groups and sums cover every row.
      GridHelper.LayoutManagementReport(mainGrid, hiddenFields, groupBy, summationFields, false);

      printButton.Enabled = true;
      exportButton.Enabled = true;
      saveLayoutButton.Enabled = true;
      loadLayoutButton.Enabled = true;
      exitButton.Enabled = true;
      topLayout.Hide();

      // The fill still completes after a failed query, so the user sees the rows that loaded
      // together with the error text.
      if (fillError.Length > 0)
      {
        DiagnosticsMediator.Show(fillError);
      }
    }

    /// <summary>
    /// Starts DoFill on a new thread and the timer that polls it; the form must not touch the grid
    /// from DoFill, so all grid updates happen in the timer's ticks.
    /// </summary>
    private void FillGrid()
    {
      fillThread = new Thread(DoFill);
      fillThread.Start();
      progressTimer.Enabled = true;
    }

    /// <summary>
    /// Copies the completed data to the data source
    /// </summary>
    protected void FillSource()
    {

      // Runs only on the UI thread, from a timer tick or CompleteLoad, because workDataSource is
      // bound to the grid; each array's order must match the 26 columns of the data source.
      lock (lockObj)
      {
        System.Diagnostics.Trace.WriteLine("********************************FillList count = " + fillList.Count.ToString());
        foreach (object[] item in fillList)
        {
          workDataSource.Rows.Add(item);
        }
        fillList.Clear();
      }
    }

    /// <summary>
    /// Rows built by the fill thread and not yet moved into the data source; emptied by each
    /// FillSource call.
    /// </summary>
    protected List<object[]> fillList = new List<object[]>();
    protected object lockObj = new Object();

    /// <summary>
    /// Fills the grid (as a background task)
    /// </summary>
    private void DoFill()
    {
      // The locals below are captured by the two delegates: parseCurrentRow writes them from
      // parseRow, and fillDataRow snapshots them into a new array, so the two must be called in
      // that order for each row.
      DataRow parseRow = null;
      int claimClass = 0;
      string ufn, contractNo, officeCode, surname, firstName;
      ufn = contractNo = officeCode = surname = firstName = "?";
      string claimCode, standardFee, policeCourtID;
      claimCode = standardFee = policeCourtID = null;
      DateTime? ufnDate, dateOfbirth, dateConcluded, dateOfLastRecord, submitted;
      ufnDate = dateOfbirth = dateConcluded = dateOfLastRecord = submitted = null;
      bool archived, concluded;
      archived = concluded = false;
      bool? awaitingPayment, cds7Claim, dutySolicitor, timeRecorded;
      awaitingPayment = cds7Claim = dutySolicitor = timeRecorded = null;
      double? profit, disb, travel, waiting, totalCosts, totalCoreCosts;
      profit = disb = travel = waiting = totalCosts = totalCoreCosts = null;

      // Copies the current field values into a fresh array in data source column order and queues
      // it for FillSource under lockObj.
      Action fillDataRow = delegate
      {
        lock (lockObj)
        {
          try
          {
            fillList.Add(new object[] {contractNo, ufn, officeCode, surname, firstName, dateOfbirth, claimClass, concluded, dateConcluded, timeRecorded, 
              dateOfLastRecord, archived, ufnDate, policeCourtID, cds7Claim, dutySolicitor, profit, disb, travel, waiting, totalCosts, standardFee, 
              totalCoreCosts, claimCode, awaitingPayment, submitted});
          }
          catch (System.Exception ex)
          {
            System.Diagnostics.Trace.WriteLine("Exception in FillDataRow: " + ex.Message);
          }
        }
      };

      // Resets every field to its default first, so no value leaks from the previous client; if
      // one conversion throws, the fields read before it keep their values, the rest keep their
      // defaults, and the row is still queued.
      Action parseCurrentRow = delegate
      {
        claimClass = 0;
        ufn = contractNo = officeCode = surname = firstName = "?";
        claimCode = standardFee = policeCourtID = null;
        ufnDate = dateOfbirth = dateConcluded = dateOfLastRecord = submitted = null;
        archived = concluded = false;
        awaitingPayment = cds7Claim = dutySolicitor = timeRecorded = null;
        profit = disb = travel = waiting = totalCosts = totalCoreCosts = null;

        try
        {
          ufn = parseRow["UFN"].ToString();
          contractNo = parseRow["ContractNo"].ToString();
          if (parseRow["UFNDate"] != DBNull.Value)
          {
            ufnDate = Convert.ToDateTime(parseRow["UFNDate"]);
          }
          
          if (parseRow["OfficeClientCode"] != DBNull.Value)
          {
            officeCode = parseRow["OfficeClientCode"].ToString();
          }

          if (parseRow["Surname"] != DBNull.Value)
          {
            surname = parseRow["Surname"].ToString();
          }

          if (parseRow["FirstName"] != DBNull.Value)
          {
            firstName = parseRow["FirstName"].ToString();
          }
          if (parseRow["DateOfBirth"] != DBNull.Value)
          {
            dateOfbirth = Convert.ToDateTime(parseRow["DateOfBirth"]);
          }
          // ClaimClass has no DBNull check, so a null class throws here and leaves the class at 0
          // and every later field at its default.
          claimClass = Convert.ToInt32(parseRow["ClaimClass"]);
          if (parseRow["Concluded"] != DBNull.Value)
          {
            concluded = Convert.ToBoolean(parseRow["Concluded"]);
          }
          // The concluded date, like the submitted date below, is kept only for concluded cases;
          // otherwise it stays null even if the column holds a date.
          if (parseRow["DateConcluded"] != DBNull.Value && concluded)
          {
            dateConcluded = Convert.ToDateTime(parseRow["DateConcluded"]);
          }
          if (parseRow["ClientDetailsArchive"] != DBNull.Value)
          {
            archived = Convert.ToBoolean(parseRow["ClientDetailsArchive"]);
          }
          if (parseRow["PoliceCourtID"] != DBNull.Value)
          {
            policeCourtID = parseRow["PoliceCourtID"].ToString();
          }
          if (parseRow["DutySolicitor"] != DBNull.Value)
          {
            dutySolicitor = Convert.ToBoolean(parseRow["DutySolicitor"]);
          }
          if (parseRow["CDS7Claim"] != DBNull.Value)
          {
            cds7Claim = Convert.ToBoolean(parseRow["CDS7Claim"]);
          }
          if (parseRow["ProfitCosts"] != DBNull.Value)
          {
            profit = Convert.ToDouble(parseRow["ProfitCosts"]);
            // Total costs add up only the cost parts that are present, starting from the first one
            // found: profit 100, disbursements 20, no travel and waiting 5 give 125, and with all
            // four missing the total stays null.
            totalCosts = totalCosts.HasValue ? totalCosts + profit : profit;
          }
          if (parseRow["Disbursements"] != DBNull.Value)
          {
            disb = Convert.ToDouble(parseRow["Disbursements"]);
            totalCosts = totalCosts.HasValue ? totalCosts + disb : disb;
          }
          if (parseRow["Travel"] != DBNull.Value)
          {
            travel = Convert.ToDouble(parseRow["Travel"]);
            totalCosts = totalCosts.HasValue ? totalCosts + travel : travel;
          }
          if (parseRow["Waiting"] != DBNull.Value)
          {
            waiting = Convert.ToDouble(parseRow["Waiting"]);
            totalCosts = totalCosts.HasValue ? totalCosts + waiting : waiting;
          }
          if (parseRow["StandardFee"] != DBNull.Value)
          {
            standardFee = parseRow["StandardFee"].ToString();
          }
          if (parseRow["TotalCoreCosts"] != DBNull.Value)
          {
            totalCoreCosts = Convert.ToDouble(parseRow["TotalCoreCosts"]);
          }
          if (parseRow["ClaimCode"] != DBNull.Value)
          {
            claimCode = parseRow["ClaimCode"].ToString();
          }
          if (parseRow["AwaitingPayment"] != DBNull.Value)
          {
            awaitingPayment = Convert.ToBoolean(parseRow["AwaitingPayment"]);
          }
          if (parseRow["Submitted"] != DBNull.Value && concluded)
          {
            submitted = Convert.ToDateTime(parseRow["Submitted"]);
          }
        }
        catch (System.Exception ex)
        {
          System.Diagnostics.Trace.WriteLine("Exception in ParseRow: " + ex.Message);
        }
      };

      // The caption starts as the report name and gets a range clause from the chosen query and a
      // creation time at the end.
      gridCaption = reportName + ".";
   
      using (DateOfLastWorkSet dateOfLastWorkSet = new DateOfLastWorkSet())
      {
        // Without constraint checks, fills into the typed tables do not fail on keys or nulls that
        // break the dataset's schema.
        dateOfLastWorkSet.EnforceConstraints = false;
        // The SQL and Access branches run the same steps with their own adapters and tables; a
        // change to one normally needs the same change in the other.
        if (DatabaseConnectionInfo.SqlDb)
        {
          using (SqlClientDetailsTableAdapter sqlClientDetailsTableAdapter = new SqlClientDetailsTableAdapter())
          {
            sqlClientDetailsTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
            // ClearBeforeFill empties each table before every fill, so the claims table holds only
            // the current client's claims when its row count is checked.
            sqlClientDetailsTableAdapter.ClearBeforeFill = true;
            using (SqlClaimsTableAdapter sqlClaimsTableAdapter = new SqlClaimsTableAdapter())
            {
              sqlClaimsTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
              sqlClaimsTableAdapter.ClearBeforeFill = true;
              try
              {
                // An AwaitingPayment report takes no dates, so its caption gets no range clause.
                switch (queryType)
                {
                  case DateOfLastWorkQueryType.AwaitingPayment:
                    {
                      sqlClientDetailsTableAdapter.FillByAwaitingPayment(dateOfLastWorkSet.SqlClientDetails);
                      break;
                    }
                  case DateOfLastWorkQueryType.ConcludedDate:
                    {
                      gridCaption = gridCaption + " for case concluded between " + startDate.ToShortDateString() + " and " + endDate.ToShortDateString() + ".";
                      // archiveType is passed as two flags: 0 gives false and false, 1 gives true
                      // and true, and 2 gives true and false.
                      sqlClientDetailsTableAdapter.FillByDateConcluded(dateOfLastWorkSet.SqlClientDetails, (archiveType > 0), (archiveType == 1), startDate, endDate);
                      break;
                    }
                  case DateOfLastWorkQueryType.UfnDate:
                  {
                    gridCaption = gridCaption + " for UFN falling between " + startDate.ToShortDateString() + " and " + endDate.ToShortDateString() + ".";
                    // A null concludedState gives false and true, true gives true and true, and
                    // false gives false and false.
                    sqlClientDetailsTableAdapter.FillByUfnDate(dateOfLastWorkSet.SqlClientDetails, (archiveType > 0), (archiveType == 1), concludedState ?? false, concludedState ?? true, startDate, endDate);
                    break;
                  }
                  case DateOfLastWorkQueryType.SubmissionDate:
                  {
                    // Only the month of endDate is used: an endDate anywhere in a 30-day month
                    // gives the 1st and the 30th of that month.
                    DateTime monthStart = new DateTime(endDate.Year, endDate.Month, 1);
                    DateTime monthEnd = new DateTime(endDate.Year, endDate.Month, DateTime.DaysInMonth(endDate.Year, endDate.Month));
                    sqlClientDetailsTableAdapter.FillByDateSubmitted(dateOfLastWorkSet.SqlClientDetails, (archiveType > 0), (archiveType == 1), monthStart, monthEnd);
                    gridCaption = gridCaption + " for UFN submission dates in " + monthStart.ToString("MMMM yyyy") + ".";
                    break;
                  }
                }
              }
              catch (System.Exception ex)
              {
                // The error is kept and the loop below still runs over whatever rows were filled
                // before the failure.
                fillError = "Unable to return all records: " + ex.Message;
              }
              // Publishing max lets the timer set up the progress bar; until this point the timer
              // sees -1 and waits.
              lock (progressLock)
              {
                max = dateOfLastWorkSet.SqlClientDetails.Rows.Count;
              }
              foreach (DataRow clientRow in dateOfLastWorkSet.SqlClientDetails.Rows)
              {
                parseRow = clientRow;
                parseCurrentRow();
                dateOfLastRecord = null;
                // The claims query runs once per client, so hiding the TimeRecorded column skips
                // it and leaves TimeRecorded and the last record date null for every row.
                bool includeClaimTimes = (hiddenFields == null) || 
                                          !hiddenFields.Contains("TimeRecorded");
                if (includeClaimTimes)
                {
                  timeRecorded = false;
                  try
                  {
                    // The claim number range comes from the class: class 2 gives 300000 to 400000,
                    // class 0 gives 100000 to 200000.
                    sqlClaimsTableAdapter.Fill(dateOfLastWorkSet.SqlClaims, ufn, contractNo, (claimClass + 1) * 100000, (claimClass + 2) * 100000);
                    if (dateOfLastWorkSet.SqlClaims.Rows.Count > 0)
                    {
                      timeRecorded = true;
                      // The first returned claim's Date becomes the date of last record; which
                      // claim comes first is decided by the adapter's query.
                      dateOfLastRecord = Convert.ToDateTime(dateOfLastWorkSet.SqlClaims.Rows[0]["Date"]);
                    }
                  }
                  catch (System.Exception ex)
                  {
                    System.Diagnostics.Trace.WriteLine("Exception in claims query: " + ex.Message);
                  }

                }
                // Queued after the claims lookup so the row carries timeRecorded and
                // dateOfLastRecord for this client.
                fillDataRow();
                lock (progressLock)
                {
                  current = current + 1;
                  // Checked under the same lock the Stop button uses, after the current row is
                  // queued, so a stop never drops a half-built row.
                  if (stopLoad)
                  {
                    break;
                  }
                }

              }
            }
          }
        }
        else
        {
          using (AccessClientDetailsTableAdapter accessClientDetailsTableAdapter = new AccessClientDetailsTableAdapter())
          {
            accessClientDetailsTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
            accessClientDetailsTableAdapter.ClearBeforeFill = true;
            using (AccessClaimsTableAdapter accessClaimsTableAdapter = new AccessClaimsTableAdapter())
            {
              accessClaimsTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
              accessClaimsTableAdapter.ClearBeforeFill = true;
              try
              {
                switch (queryType)
                {
                  case DateOfLastWorkQueryType.AwaitingPayment:
                    {
                      accessClientDetailsTableAdapter.FillByAwaitingPayment(dateOfLastWorkSet.AccessClientDetails);
                      break;
                    }
                  case DateOfLastWorkQueryType.ConcludedDate:
                    {
                      gridCaption = gridCaption + " for case concluded between " + startDate.ToShortDateString() + " and " + endDate.ToShortDateString() + ".";
                      accessClientDetailsTableAdapter.FillByDateConcluded(dateOfLastWorkSet.AccessClientDetails, (archiveType > 0), (archiveType == 1), startDate, endDate);
                      break;
                    }
                  case DateOfLastWorkQueryType.UfnDate:
                  {
                    gridCaption = gridCaption + " for UFN falling between " + startDate.ToShortDateString() + " and " + endDate.ToShortDateString() + ".";
                    accessClientDetailsTableAdapter.FillByUfnDate(dateOfLastWorkSet.AccessClientDetails, (archiveType > 0), (archiveType == 1), concludedState ?? false, concludedState ?? true, startDate, endDate);
                    break;
                  }
                  case DateOfLastWorkQueryType.SubmissionDate:
                  {
                    DateTime monthStart = new DateTime(endDate.Year, endDate.Month, 1);
                    DateTime monthEnd = new DateTime(endDate.Year, endDate.Month, DateTime.DaysInMonth(endDate.Year, endDate.Month));
                    accessClientDetailsTableAdapter.FillByDateSubmitted(dateOfLastWorkSet.AccessClientDetails, (archiveType > 0), (archiveType == 1), monthStart, monthEnd);
                    // This caption shows the month as digits, while the SQL branch spells out the
                    // month name.
                    gridCaption = gridCaption + " for UFN submission dates in " + monthStart.ToString("MM/yyyy") + ".";
                    break;
                  }
                }
              
              }
              catch (System.Exception ex)
              {
                fillError = "Unable to return all records: " + ex.Message;
              }
              lock (progressLock)
              {
                max = dateOfLastWorkSet.AccessClientDetails.Rows.Count;
              }
              // Trace counters only: lastDate counts rows looped over and resolvedRecord counts
              // those that ran the claims query.
              int lastDate = 0;
              int resolvedRecord = 0;
              foreach (DataRow clientRow in dateOfLastWorkSet.AccessClientDetails.Rows)
              {
                lastDate ++;
                parseRow = clientRow;
                parseCurrentRow();
                dateOfLastRecord = null;
                bool includeClaimTimes = (hiddenFields == null) || 
                                          !hiddenFields.Contains("TimeRecorded");
                if (includeClaimTimes)
                {
                  resolvedRecord ++;
                  timeRecorded = false;
                  try
                  {
                    accessClaimsTableAdapter.Fill(dateOfLastWorkSet.AccessClaims, ufn, contractNo, (claimClass + 1) * 100000, (claimClass + 2) * 100000);
                    if (dateOfLastWorkSet.AccessClaims.Rows.Count > 0)
                    {
                      timeRecorded = true;
                      dateOfLastRecord = Convert.ToDateTime(dateOfLastWorkSet.AccessClaims.Rows[0]["Date"]);
                    }
                  }
                  catch (System.Exception ex)
                  {
                    System.Diagnostics.Trace.WriteLine("Exception in claims query: " + ex.Message);
                  }

                }
                fillDataRow();
                lock (progressLock)
                {
                  current = current + 1;

                  if (stopLoad)
                  {
                    break;
                  }
                }

              }
              System.Diagnostics.Trace.WriteLine("********************** Counts are: " + lastDate.ToString() + " " + resolvedRecord.ToString());
            }
          }
        }
      }
      // The time is added after the loop, so it records when loading finished.
      gridCaption =
        gridCaption + " Created on " + DateTime.Now.ToShortDateString() +
          " at " +
            DateTime.Now.ToShortTimeString();
      // Set last so the timer finalises only after gridCaption and every row are in place.
      lock (progressLock)
      {
        loadComplete = true;
      }

    }

    /// <summary>
    /// Runs on the UI thread; first it waits for max to become known, then on later ticks it moves
    /// rows into the grid, moves the bar and finalises once loading ends.
    /// </summary>
    private void progressTimer_Tick(object sender, EventArgs e)
    {
      int localMax;

      if (!progressStarted)
      {
        localMax = 0;
        lock (progressLock)
        {
          localMax = max;
        }
        // An empty result finishes loading at once, since no later tick would start the progress
        // bar.
        if (localMax == 0)
        {
          // Nothing to load
          CompleteLoad();
          return;
        }
        // A max of -1 skips this, so the next tick checks again.
        if (localMax > 0)
        {
          loadProgressBar.Minimum = 1;
          loadProgressBar.Maximum = localMax;
          progressStarted = true;
        }
      }
      else
      {
        // We only lock when really needed
        FillSource();
        // Copying current under the lock keeps the bar update outside the lock.
        int localCurrent = 1;
        lock (progressLock)
        {
          localCurrent = current;
        }
        // After the last row current is one past Maximum, so the bar stays at the full value: with
        // 50 rows it shows 50 once current reaches 51.
        if (localCurrent <= loadProgressBar.Maximum)
        {
          System.Diagnostics.Trace.WriteLine("********************** Progress: " + localCurrent.ToString() + " of " + loadProgressBar.Maximum.ToString());
          loadProgressBar.Value = localCurrent;
        }
        // Read without the lock; once true, the fill thread has written all its rows and the
        // caption.
        if (loadComplete)
        {
          CompleteLoad();
        }
      }

    }

    /// <summary>
    /// Only raises the flag; the fill loop sees it after its current row, and loading then finishes
    /// through the normal completion path.
    /// </summary>
    private void stop_Click(object sender, EventArgs e)
    {
      lock (progressLock)
      {
        stopLoad = true;
      }
    }

    /// <summary>
    /// Cancelling the print dialog also cancels the preview; otherwise the chosen printer settings
    /// go to the grid's print document.
    /// </summary>
    private void mainGrid_InitializePrintPreview(object sender, CancelablePrintPreviewEventArgs e)
    {
      PrintDialog printDialog1 = new PrintDialog();
      if (printDialog1.ShowDialog() == DialogResult.OK)
      {
        e.PrintDocument.PrinterSettings = printDialog1.PrinterSettings;
      }
      else
      {
        // Setting Cancel stops the preview from opening.
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Repeats the checks of mainGrid_AfterSelectChange, then makes the selected row's client the
    /// current one in the rest of the program and moves the highlight to its rows.
    /// </summary>
    private void selectClientButton_Click(object sender, EventArgs e)
    {
      // Do we have just one row selected?
      if (mainGrid.Selected.Rows.Count != 1)
      {
        DiagnosticsMediator.Show("Please select a single client");
        return;
      }
      // Have we got cells?
      if (mainGrid.Selected.Rows[0].Cells == null)
      {
        DiagnosticsMediator.Show("Please select a row with a client UFN and Contract No.");
        return;
      }
      // Dont allow archived clients
      if (Convert.ToBoolean(mainGrid.Selected.Rows[0].Cells["Archived"].Value))
      {
        DiagnosticsMediator.Show("Archived clients cannot be selected");
        return;
      }
      // Everything looks OK
      string contractNo = mainGrid.Selected.Rows[0].Cells["ContractNo"].Value.ToString();
      string ufn = mainGrid.Selected.Rows[0].Cells["UFN"].Value.ToString();
      // When the consumers reject the client, the method returns and leaves the old highlight and
      // the current client unchanged.
      if (!ClientSelectMediator.Instance.UpdateConsumers(contractNo, ufn))
      {
        DiagnosticsMediator.Show("The client could not be found, Has the client been deleted?");
        return;
      }
      // Mark the old ones as not the current client
      foreach (UltraGridRow row in currentClientRows)
      {
        // Old highlighted rows get this light green back before the new client's rows are
        // coloured.
        row.Appearance.BackColor = Color.FromArgb(204, 255, 204);
      }
      currentClientRows.Clear();
      currentUfn = ufn;
      currentContractNo = contractNo;
      GridHelper.ColorReportClient(mainGrid.Rows, currentContractNo, currentUfn, "ContractNo", "UFN", "Archived", null, out currentClientRows, true);
    }

    /// <summary>
    /// Enables Select Client only for a single selected row that has cells and is not archived; any
    /// other selection leaves it disabled.
    /// </summary>
    private void mainGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
    {
      selectClientButton.Enabled = false;
      // Do we have just one row selected?
      if (mainGrid.Selected.Rows.Count == 1)
      {
        // Is it a client row?
        if (mainGrid.Selected.Rows[0].Cells != null)
        {
          // Is the client archived -- if so we cannot select it
          if (!Convert.ToBoolean(mainGrid.Selected.Rows[0].Cells["Archived"].Value))
          {
            selectClientButton.Enabled = true;
          }
        }
      }
    }

    /// <summary>
    /// KeyPreview on the form lets Ctrl+E reach this handler even while the grid has focus.
    /// </summary>
    private void DateOfLastWorkForm_KeyDown(object sender, KeyEventArgs e)
    {
      if ((e.KeyCode == Keys.E) && e.Control)
      {
        ReportGridExport.Export(mainGrid);
      }
    }

    /// <summary>
    /// The grid groups rows in Outlook group-by style, so this opens every group row at once.
    /// </summary>
    private void expandButton_Click(object sender, EventArgs e)
    {
      mainGrid.Rows.ExpandAll(true);
    }

    /// <summary>
    /// Closes every group row, the counterpart of expandButton_Click.
    /// </summary>
    private void collapseButton_Click(object sender, EventArgs e)
    {
      mainGrid.Rows.CollapseAll(true);
    }
  }
}
