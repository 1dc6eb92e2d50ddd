/*
 * Lists time wizard templates (.btt files) from the configured folder in a tree, loads the chosen
 * template's entries as claim rows, and inserts the rows marked Save into the Claims table through
 * the SQL or Access table adapter. NowVisible and tree selection drive LoadFilesFull and
 * ParseTemplate, and ParseTemplate adds each entry through AddRecord. The grid event handlers
 * recalculate rates and track edits in m_IsEdited. Leaving a template, clicking Update or exiting
 * goes through UpdateRecords. inAddRecord mutes CellChange while rows are added, and recordsAdded
 * lets CheckBeforeExit tell client record consumers that claims were written.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValreRo;

namespace BrivaDex
{
  public partial class BLAidTimeWizardControl : UserControl, AlbeZo.IFeeEarnerConsumer, BLAidViewInterface.IFrameControl
  {
    /// <summary>
    /// Shared settings object; it supplies the template folder, the default style, record IDs and
    /// the rate lookups used throughout.
    /// </summary>
    public Globals globals = Globals.GetInstance();
    /// <summary>
    /// Set when a row with Save true is initialised or any cell is edited; while false,
    /// UpdateRecords returns true at once without prompting or writing.
    /// </summary>
    private bool m_IsEdited = false;
    /// <summary>
    /// True only while AddRecord adds a row, so ClaimsGrid_CellChange ignores the cell values set
    /// during filling.
    /// </summary>
    private bool inAddRecord = false;
    /// <summary>
    /// Set by a completed UpdateRecords; CheckBeforeExit clears it and notifies client record
    /// consumers.
    /// </summary>
    private bool recordsAdded = false;
    /// <summary>
    /// Starts from the global setting and is replaced by each template's TimeWizardStyle value
    /// before InitGrid reads it.
    /// </summary>
    private TimeWizardStyle timeWizardStyle;
    /// <summary>
    /// Column layout captured at load, reapplied by the ResetGrid tool.
    /// </summary>
    private List<ValreRo.GridHelper.GridColumnInfo> defaultInfo;

    /// <summary>
    /// Designer-created components and child controls.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ImageList mainImageList;
    private BLAidSQLDataSet blaidSQLDataSet;
    private BLAidAccessDataSet blaidAccessDataSet;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource templateDataSource;
    private System.IO.FileSystemWatcher fileSystemWatcher;
    private System.Windows.Forms.Panel TimeWizard_Fill_Panel;
    private System.Windows.Forms.SplitContainer mainSplitContainer;
    private System.Windows.Forms.TreeView wizardsView;
    private System.Windows.Forms.Panel filePanel;
    private Infragistics.Win.Misc.UltraLabel wizardsViewLabel;
    private Infragistics.Win.UltraWinGrid.UltraGrid claimsGrid;
    private Infragistics.Win.UltraWinGrid.UltraCombo gridHearingTypeCombo;
    private Infragistics.Win.UltraWinGrid.UltraCombo gridIndividualTypeCombo;
    private System.Windows.Forms.Panel clientPanel;
    private BLAidClientDetails.ClientDetailsControl clientDetailsControl;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidTimeWizardControl_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidTimeWizardControl_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidTimeWizardControl_Toolbars_Dock_Area_Top;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidTimeWizardControl_Toolbars_Dock_Area_Bottom;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource hearingTypeDataSource;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource individualCodeDataSource;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource hrDataSource;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource minDataSource;
    private Infragistics.Win.UltraWinGrid.UltraCombo gridFeeEarnerCombo;
    private Infragistics.Win.UltraWinGrid.UltraCombo gridMinCombo;
    private Infragistics.Win.UltraWinGrid.UltraCombo gridHrCombo;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource enhancedDataSource;
    private Infragistics.Win.UltraWinGrid.UltraCombo gridEnhancedCombo;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor gridCommentEditor;
    private CommentControl gridCommentPopupEditor;
    private System.Windows.Forms.Panel defaultsPanel;
    private Infragistics.Win.UltraWinGrid.UltraCombo feeEarnerCombo;
    private Infragistics.Win.Misc.UltraLabel earnerLabel;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateEditor;
    private Infragistics.Win.Misc.UltraLabel dateLabel;

    /// <summary>
    /// The style is read from globals before InitializeComponent, so it holds a value before any
    /// template sets its own.
    /// </summary>
    public BLAidTimeWizardControl()
    {
      timeWizardStyle = (TimeWizardStyle)globals.m_TimeWizardStyle;
      InitializeComponent();
    }
    /// <summary>
    /// The date editor defaults to today, and AddRecord copies it into every new row. Column layout
    /// is loaded under the key "TIME_WIZARD", the same key CheckBeforeExit saves under. The control
    /// then registers itself with the fee earner provider as a consumer.
    /// </summary>
    private void BLAidTimeWizardControl_Load(System.Object sender, System.EventArgs e)
    {
      dateEditor.DateTime = DateTime.Now;
      claimsGrid.CreationFilter = new NumbersInRowSelectors();
      ValreRo.GridHelper.AlternateRow(claimsGrid, ValreRo.GridHelper.AlternateType.WORK_FLOW);
      defaultInfo = ValreRo.GridHelper.GridColumnLoad(claimsGrid.DisplayLayout.Bands[0], "TIME_WIZARD");
      AlbeZo.FeeEarnerProvider.Instance.AddConsumer(this);
    }
    /// <summary>
    /// Refills both the grid's fee earner combo and the default fee earner combo in one call.
    /// </summary>
    public void UpdateFeeEarners()
    {
      TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Time Wizard ... Updating fee earner");
      TableInit.FeeEarner(new Infragistics.Win.UltraWinGrid.UltraCombo[] { gridFeeEarnerCombo, feeEarnerCombo });
    }
    /// <summary>
    /// Records the tree's state into a list, rebuilds every node from disk, then applies the saved
    /// state to the new nodes. BeginUpdate/EndUpdate keep the tree from redrawing during the
    /// rebuild.
    /// </summary>
    private void LoadFilesFull()
    {
      List<bool> TreeState = new List<bool>();
      wizardsView.BeginUpdate();
      globals.SaveTreeState(TreeState, wizardsView.Nodes);
      wizardsView.Nodes.Clear();
      LoadFiles(globals.m_TimeWizardPath, wizardsView.Nodes);
      globals.LoadTreeState(TreeState, wizardsView.Nodes);
      wizardsView.EndUpdate();
    }
    /// <summary>
    /// Recursively mirrors a folder into tree nodes. Subfolders become branch nodes filled by a
    /// recursive call. Files ending in .btt, checked case-insensitively through ToUpper, become
    /// leaves without the extension. A folder that yields nothing gets a light blue "Empty"
    /// placeholder leaf.
    /// </summary>
    private void LoadFiles(string Path, TreeNodeCollection Node)
    {
      bool Empty = true;

      System.IO.DirectoryInfo Dir;
      try
      {
        Dir = new System.IO.DirectoryInfo(Path);
      }
      catch (Exception)
      {
        TeldaLin.DiagnosticsMediator.Show("Please check the Time Wizard Template path in options");
        return;
      }
      
      // A missing folder returns before the Empty check, so it adds no placeholder.
      if (!Dir.Exists)
      {
        return;
      }
      try
      {
        foreach (System.IO.DirectoryInfo DirInfo in Dir.GetDirectories())
        {
          // Any folder whose upper-cased name contains "BLACKUP" is left out of the tree together
          // with everything beneath it.
          if (!DirInfo.Name.ToUpper().Contains("BLACKUP"))
          {
            TreeNode treeNode = new TreeNode(DirInfo.Name);
            Node.Add(treeNode);
            LoadFiles(DirInfo.FullName, treeNode.Nodes);
            Empty = false;
          }
        }
        foreach (System.IO.FileInfo FileInfo in Dir.GetFiles())
        {
          if (FileInfo.Name.ToUpper().EndsWith(".BTT"))
          {
            string Filename = FileInfo.Name;
            // Drops the four characters of ".btt", so "Court.btt" becomes the node "Court" and
            // ParseTemplate can add the extension back.
            Filename = Filename.Substring(0, Filename.Length - 4);
            Node.Add(Filename);
            Empty = false;
          }
        }
      }
      catch (Exception e)
      {
        // Enumeration errors are only logged. Nodes added before the failure stay, and the Empty
        // check below still runs.
        TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to load time wizard directory structure: " + e.Message);
      }
      // Node[0] is the placeholder because nothing else was added. ParseTemplate and
      // WizardsView_BeforeSelect treat any node whose path ends in "Empty" as this placeholder.
      if (Empty)
      {
        Node.Add("Empty");
        Node[0].ForeColor = System.Drawing.Color.LightBlue;
      }
    }
    /// <summary>
    /// Clears the rows and disables Update/Rollback; AddRecord re-enables them when an entry is
    /// marked to save. Only a real leaf is loaded. Folders, the placeholder and having no selection
    /// all leave the rows empty.
    /// </summary>
    private void ParseTemplate()
    {
      string Template, TemplateLine;

      templateDataSource.Rows.Clear();
      mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
      mainToolbarsManager.Tools["Rollback"].SharedProps.Enabled = false;

      if (wizardsView.SelectedNode == null)
      {
        return;
      }
      if (wizardsView.SelectedNode.Nodes.Count > 0)
      {
        return;
      }
      if (wizardsView.SelectedNode.FullPath.EndsWith("Empty"))
      {
        return;
      }
      // FullPath joins node texts with the tree's path separator, so a leaf "Police" under "Crime"
      // maps to <template path>\Crime\Police.btt.
      string TemplateFile = globals.m_TimeWizardPath + "\\" + wizardsView.SelectedNode.FullPath + ".btt";
      Template = "";
      try
      {
        using (System.IO.StreamReader reader = System.IO.File.OpenText(TemplateFile))
        {
          // Lines are joined with no separator, so an element split across lines is read as one
          // continuous string.
          while ((TemplateLine = reader.ReadLine()) != null)
          {
            Template += TemplateLine;
          }
        }
      }
      catch (Exception)
      {
        TeldaLin.DiagnosticsMediator.Show("Unable to open template file: " + TemplateFile);
        return;
      }
      // The header must sit at index 0; a file that starts with whitespace or anything else before
      // it is rejected.
      if (Template.IndexOf("<TimeWizard Version=\"1\"") != 0)
      {
        TeldaLin.DiagnosticsMediator.Show("The is not a valid time wizard template", "Time Wizard", MessageBoxButtons.OK);
        return;
      }

      // A missing TimeWizardStyle parameter falls back to the global style. A non-numeric value
      // throws here, since this conversion is not inside a try.
      int Style = Convert.ToInt32(TimeWizardCreateListItem.GetParam(Template, "TimeWizardStyle", globals.m_TimeWizardStyle.ToString()));
      this.timeWizardStyle = (TimeWizardStyle)Style;
      this.InitGrid();

      // Reset before rows are added, because ClaimsGrid_InitializeRow sets it again for every
      // entry that has Save true.
      m_IsEdited = false;

      // Each pass cuts Template to start at the next "<Standard" and takes the text up to, but not
      // including, the next ">" as one element. Template keeps the ">", so the next search moves
      // past it. With no ">" left, the rest is the last element and the loop ends. Entries whose
      // costID is 0 are skipped.
      while ((Template.IndexOf("<Standard") != -1))
      {
        string Element;
        Template = Template.Substring(Template.IndexOf("<Standard"));
        if ((Template.IndexOf(">") != -1))
        {
          Element = Template.Substring(0, Template.IndexOf(">"));
          Template = Template.Substring(Template.IndexOf(">"));
        }
        else
        {
          Element = Template;
          Template = "";
        }

        TimeWizardCreateListItem item = new TimeWizardCreateListItem(Element, blaidAccessDataSet, blaidSQLDataSet);

        if ((item.costID != 0))
        {
          AddRecord(item);                  
        }
      }
    }
    /// <summary>
    /// Values are positional and must follow the column order of templateDataSource. The earner
    /// comes from the item, then the default combo, then the provider's default. The date comes
    /// from dateEditor and the record ID from globals.GetRecordID. Always returns true.
    /// </summary>
    private bool AddRecord(TimeWizardCreateListItem item)
    {
      inAddRecord = true;
      templateDataSource.Rows.Add(new object[] {
                item.costID,
                item.costDescription,
                item.save,
                ((item.earnerRef.Length > 0 ? item.earnerRef : (((feeEarnerCombo.Value == null) || (feeEarnerCombo.Value.ToString() == "")) ? AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner : feeEarnerCombo.Value.ToString()))), // The feeEarnerCombo is not null, but some scenario can leave feeEarnerCombo.Value = "".  In this case we just want to use the default feeReference and avoid an exception
                dateEditor.DateTime,
                item.timeHr,
                item.timeMin,
                item.mileage,
                item.cost,
                item.count,
                0.0,
                "Add...",
                "Add...",
                item.comment,
                0,
                new byte[] { },
                false,
                item.hearingType,
                item.individualCode,
                item.enhanced,
                item.enhancedPercentage,
                globals.GetRecordID(),
                item.dateCascade,
                item.earnerCascade,
                globals.m_WorkStationID
      });
      // Update/Rollback are enabled only when the template itself marks the entry to save.
      if (item.save)
      {        
        mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
        mainToolbarsManager.Tools["Rollback"].SharedProps.Enabled = true;
      }
      inAddRecord = false;
      return true;
    }
    /// <summary>
    /// Every optional column is unhidden before the switch, so columns hidden under one template's
    /// style reappear when the next template uses another. The Compressed, Merged and Standard
    /// styles show cards with all columns except Description. Grid shows plain rows with
    /// Description. SGrid hides the enhancement, hearing and individual code columns. Any other
    /// value also hides Rate, CommentButton and Printed.
    /// </summary>
    private void InitGrid()
    {
      claimsGrid.DisplayLayout.Bands[0].Columns["Description"].Hidden = true;
      claimsGrid.DisplayLayout.Bands[0].Columns["Enhanced"].Hidden = false;
      claimsGrid.DisplayLayout.Bands[0].Columns["EnhancedPercentage"].Hidden = false;
      claimsGrid.DisplayLayout.Bands[0].Columns["HearingType"].Hidden = false;
      claimsGrid.DisplayLayout.Bands[0].Columns["IndividualCode"].Hidden = false;
      claimsGrid.DisplayLayout.Bands[0].Columns["Rate"].Hidden = false;
      claimsGrid.DisplayLayout.Bands[0].Columns["CommentButton"].Hidden = false;
      claimsGrid.DisplayLayout.Bands[0].Columns["Printed"].Hidden = false;

      claimsGrid.DisplayLayout.Bands[0].CardView = true;
      claimsGrid.DisplayLayout.Bands[0].CardSettings.AutoFit = true;
      switch (timeWizardStyle)
      {
        case TimeWizardStyle.Compressed:
          claimsGrid.DisplayLayout.Bands[0].CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.Compressed;
          break;
        case TimeWizardStyle.Merged:
          claimsGrid.DisplayLayout.Bands[0].CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.MergedLabels;
          break;
        case TimeWizardStyle.Standard:
          claimsGrid.DisplayLayout.Bands[0].CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
          break;
        case TimeWizardStyle.Grid:
          claimsGrid.DisplayLayout.Bands[0].Columns["Description"].Hidden = false;
          claimsGrid.DisplayLayout.Bands[0].CardView = false;
          break;
        case TimeWizardStyle.SGrid:
          claimsGrid.DisplayLayout.Bands[0].Columns["Description"].Hidden = false;
          claimsGrid.DisplayLayout.Bands[0].Columns["Enhanced"].Hidden = true;
          claimsGrid.DisplayLayout.Bands[0].Columns["EnhancedPercentage"].Hidden = true;
          claimsGrid.DisplayLayout.Bands[0].Columns["HearingType"].Hidden = true;
          claimsGrid.DisplayLayout.Bands[0].Columns["IndividualCode"].Hidden = true;
          claimsGrid.DisplayLayout.Bands[0].CardView = false;
          break;
        default:
          claimsGrid.DisplayLayout.Bands[0].Columns["Description"].Hidden = false;
          claimsGrid.DisplayLayout.Bands[0].Columns["Enhanced"].Hidden = true;
          claimsGrid.DisplayLayout.Bands[0].Columns["EnhancedPercentage"].Hidden = true;
          claimsGrid.DisplayLayout.Bands[0].Columns["HearingType"].Hidden = true;
          claimsGrid.DisplayLayout.Bands[0].Columns["IndividualCode"].Hidden = true;
          claimsGrid.DisplayLayout.Bands[0].Columns["Rate"].Hidden = true;
          claimsGrid.DisplayLayout.Bands[0].Columns["CommentButton"].Hidden = true;
          claimsGrid.DisplayLayout.Bands[0].Columns["Printed"].Hidden = true;
          claimsGrid.DisplayLayout.Bands[0].CardView = false;
          break;
      }
    }
    /// <summary>
    /// Sets the row's rate and colours the row from its cost code entry, which may be null when the
    /// code is unknown.
    /// </summary>
    private void UpdateCostID(Infragistics.Win.UltraWinGrid.UltraGridRow row)
    {
      CostCodeEntry Entry;

      Entry = AdjustRate(row);
      TableInit.ColorTemplateRow(Entry,row);
    }
    /// <summary>
    /// Looks up the cost code for the row's CostID. When it is found, the entry is indexed by the
    /// client contract's London rate, the crown court grade of the row's earner and the row's date,
    /// and the result is written to Rate. With no entry, Rate is left unchanged and null is
    /// returned. UpdateRecords uses the same lookup for the stored cost value.
    /// </summary>
    private CostCodeEntry AdjustRate(Infragistics.Win.UltraWinGrid.UltraGridRow row)
    {
      CostCodeEntry entry = globals.GetCostCode(Convert.ToInt32(row.Cells["CostID"].Value), blaidAccessDataSet, blaidSQLDataSet);
      if (entry != null)
      {
        row.Cells["Rate"].Value = entry[globals.GetLondonRate(globals.m_ClientContractNo), globals.GetCrownCourtGrade(row.Cells["EarnerReference"].Value.ToString(), blaidAccessDataSet, blaidSQLDataSet), Convert.ToDateTime(row.Cells["Date"].Value)];
      }

      return entry;
    }

    /// <summary>
    /// Copies the date down the grid while each row's DateCascade flag is true. With rows 0 and 1
    /// flagged and row 2 not, a date set on row 0 reaches rows 1 and 2, then stops because row 2
    /// does not pass it on.
    /// </summary>
    private void DateCascade(Infragistics.Win.UltraWinGrid.UltraGridRow row, DateTime date)
    {
      if (Convert.ToBoolean((row.Cells["DateCascade"].Value)))
      {
        int i = claimsGrid.Rows.IndexOf(row) + 1;
        if ((claimsGrid.Rows.Count > i))
        {
          claimsGrid.Rows[i].Cells["Date"].Value = date;
          DateCascade(claimsGrid.Rows[i], date);
        }
      }
    }
    /// <summary>
    /// Recalculates the row's rate for its current earner first, then passes the earner to the next
    /// row with the same chaining rule as DateCascade. Each receiving row gets its rate
    /// recalculated in the recursive call.
    /// </summary>
    private void EarnerCascade(Infragistics.Win.UltraWinGrid.UltraGridRow row, string earner)
    {
      AdjustRate(row);
      if (Convert.ToBoolean((row.Cells["EarnerCascade"].Value)))
      {
        int i = claimsGrid.Rows.IndexOf(row) + 1;
        if ((claimsGrid.Rows.Count > i))
        {
          claimsGrid.Rows[i].Cells["EarnerReference"].Value = earner;
          EarnerCascade(claimsGrid.Rows[i], earner);
        }
      }
    }
    /// <summary>
    /// Saves without prompting and hides the control only when the save went through. It returns
    /// true when the control is hidden, meaning nothing was pending or the save succeeded. The
    /// column layout is saved on closing whatever the save result.
    /// </summary>
    public bool CheckBeforeExit(bool closing)
    {
      this.Visible = !UpdateRecords(true);
      if (closing)
      {
        // Save the column state on closing
        ValreRo.GridHelper.GridColumnSave(claimsGrid.DisplayLayout.Bands[0], "TIME_WIZARD");
      }
      //if file is saved from timewizard then we must refresh client records from update method
      if (recordsAdded)
      {
        recordsAdded = false;
        BLAidClientRecords.ClientRecordsMediator.Instance.UpdateConsumers();
      }

      return !(this.Visible);
    }
    /// <summary>
    /// Brings the control to the front, filling its parent. It rebuilds the tree only when the
    /// configured template path differs from the watched one, and does so even if pointing the
    /// watcher there failed. It always reloads the selected template, which replaces the current
    /// rows.
    /// </summary>
    public void NowVisible()
    {
      if ((this.Dock != DockStyle.Fill) || (this.Parent.Controls.GetChildIndex(this) != 0))
      {
        try
        {
          this.Parent.Controls.SetChildIndex(this, 0);
          this.Dock = DockStyle.Fill;
        }
        catch (Exception e)
        {
          TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to set view position: " + e.Message);
        }
      }

      if (fileSystemWatcher.Path != globals.m_TimeWizardPath)
      {
        try
        {
          fileSystemWatcher.Path = globals.m_TimeWizardPath;
        }
        catch (Exception)
        {
          TeldaLin.DiagnosticsMediator.Show("Please check the Time Wizard Template path in options");
        }
        LoadFilesFull();
      }
      ParseTemplate();
    }
    /// <summary>
    /// Returns true when the caller may move on: nothing edited, a read-only licence, the user
    /// answered No, or the save completed. It returns false on Cancel, a missing fee earner or a
    /// failed insert. Only a false AutoSave shows the Yes/No/Cancel prompt.
    /// </summary>
    private bool UpdateRecords(bool AutoSave)
    {
      int i, Quantity;
      double CostValue;
      CostCodeEntry Entry;


      // A read-only licence reports success without writing anything, and m_IsEdited stays set.
      if (globals.m_ReadOnlyLicence == true)
      {
        TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Time Wizard ... Record ROL");
        return true;
      }

      if (!(m_IsEdited))
      {
        return true;
      }
      if (!(AutoSave))
      {
        DialogResult result = TeldaLin.DiagnosticsMediator.Show("Save new records?", "Time Wizard", MessageBoxButtons.YesNoCancel);
        if (result == DialogResult.No)
        {
          m_IsEdited = false;
          return true;
        }
        else if (result == DialogResult.Cancel)
        {
          return false;
        }
      }

      // Commits any cell still in edit mode so its value is read below.
      claimsGrid.UpdateData();
      foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in claimsGrid.Rows)
      {
        if (Convert.ToBoolean(row.Cells["Save"].Value))
        {
          // A row without an earner stops the whole save. Rows handled before it are already
          // inserted and have Save cleared, while the rest stay pending.
          if (row.Cells["EarnerReference"].Value.ToString().Length < 1)
          {
            TeldaLin.DiagnosticsMediator.Show("Please select a fee earner. A default fee earner can be selected by highlighting a row in the 'Fee Earners' form");

            return false;
          }

          // Count below 1 is treated as 1, and each copy is a separate insert. A Count of 3 gives
          // three inserts with three different record IDs.
          Quantity = Convert.ToInt32(row.Cells["Count"].Value);
          if (Quantity < 1)
          {
            Quantity = 1;
          }
          for (i = 0; i < Quantity; i++)
          {
            // The stored cost value is 0 when the cost code cannot be found.
            CostValue = 0;
            Entry = globals.GetCostCode(Convert.ToInt32(row.Cells["CostID"].Value), blaidAccessDataSet, blaidSQLDataSet);
            if (Entry != null)
            {
              CostValue = Entry[globals.GetLondonRate(globals.m_ClientContractNo), globals.GetCrownCourtGrade(row.Cells["EarnerReference"].Value.ToString(), blaidAccessDataSet, blaidSQLDataSet), Convert.ToDateTime(row.Cells["Date"].Value)];
            }

            // Picks the SQL Server or Access adapter. The two Insert calls pass the same row
            // values, but their last three arguments come in a different order.
            if (ValreRo.DatabaseConnectionInfo.SqlDb)
            {
              try
              {
                using (BrivaDex.BLAidSQLDataSetTableAdapters.ClaimsTableAdapter claimsTableAdapter = new BrivaDex.BLAidSQLDataSetTableAdapters.ClaimsTableAdapter())
                {
                  claimsTableAdapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;

                  claimsTableAdapter.Insert(
                      Convert.ToInt32(row.Cells["RecordID"].Value),
                      Convert.ToInt32(row.Cells["WorkStationID"].Value),
                      globals.m_ClientUFN,
                      row.Cells["EarnerReference"].Value.ToString(),
                      Convert.ToInt32(row.Cells["CostID"].Value),
                      Convert.ToDateTime(row.Cells["Date"].Value),
                      Convert.ToInt32(row.Cells["TimeTakenHr"].Value),
                      Convert.ToInt32(row.Cells["TimeTakenMin"].Value),
                      Convert.ToInt32(row.Cells["Mileage"].Value),
                      CostValue,
                      Convert.ToDouble(row.Cells["Cost"].Value),
                      row.Cells["Comment"].Value.ToString(),
                      row.Cells["HearingType"].Value.ToString(),
                      row.Cells["IndividualCode"].Value.ToString(),
                      false, //dcshelpline
                      System.DateTime.Now,
                      false, //ErrorCode0
                      globals.m_ClientContractNo,
                      Convert.ToBoolean(row.Cells["Enhanced"].Value),
                      Convert.ToInt32(row.Cells["EnhancedPercentage"].Value),
                      Convert.ToInt32(row.Cells["LetterType"].Value),
                      (Byte[])row.Cells["Letter"].Value,
                      Convert.ToBoolean(row.Cells["Printed"].Value),
                      TeldaLin.DiagnosticsMediator.MachineName,
                      TeldaLin.DiagnosticsMediator.MachineName,
                      System.DateTime.Now

                     );
                }
              }

              catch (Exception ex)
              {
                // A failed insert is shown to the user and the save stops with the rows still
                // pending.
                TeldaLin.DiagnosticsMediator.Show(ex.Message, "BLAid");
                return false;
              }
            }

            else
            {
              try
              {


                using (BrivaDex.BLAidAccessDataSetTableAdapters.ClaimsTableAdapter claimsTableAdapter = new BrivaDex.BLAidAccessDataSetTableAdapters.ClaimsTableAdapter())
                {
                  claimsTableAdapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;

                  claimsTableAdapter.Insert(
                      Convert.ToInt32(row.Cells["RecordID"].Value),
                      Convert.ToInt32(row.Cells["WorkStationID"].Value),
                      globals.m_ClientUFN,
                      row.Cells["EarnerReference"].Value.ToString(),
                      Convert.ToInt32(row.Cells["CostID"].Value),
                      Convert.ToDateTime(row.Cells["Date"].Value),
                      Convert.ToInt32(row.Cells["TimeTakenHr"].Value),
                      Convert.ToInt32(row.Cells["TimeTakenMin"].Value),
                      Convert.ToInt32(row.Cells["Mileage"].Value),
                      CostValue,
                      Convert.ToDouble(row.Cells["Cost"].Value),
                      row.Cells["Comment"].Value.ToString(),
                      row.Cells["HearingType"].Value.ToString(),
                      row.Cells["IndividualCode"].Value.ToString(),
                      false, //dcshelpline
                      System.DateTime.Now,
                      false, //ErrorCode0
                      globals.m_ClientContractNo,
                      Convert.ToBoolean(row.Cells["Enhanced"].Value),
                      Convert.ToInt32(row.Cells["EnhancedPercentage"].Value),
                      Convert.ToInt32(row.Cells["LetterType"].Value),
                      (Byte[])row.Cells["Letter"].Value,
                      Convert.ToBoolean(row.Cells["Printed"].Value),
                      TeldaLin.DiagnosticsMediator.MachineName,
                      System.DateTime.Now,
                      TeldaLin.DiagnosticsMediator.MachineName

                     );
                }
              
              }

              catch (Exception ex)
              {
                TeldaLin.DiagnosticsMediator.Show(ex.Message, "BLAid");
                return false;
              }
            }           
            // Reset after each insert, so only the first copy of a row carries its letter. A fresh
            // record ID is drawn for the next copy or the next save.
            row.Cells["LetterType"].Value = 0;
            row.Cells["Letter"].Value = new byte[] { };
            row.Cells["RecordID"].Value = globals.GetRecordID();
          }
          // Cleared once all copies are written, so a later save does not insert this row again.
          row.Cells["Save"].Value = false;
        }
      }
      // Set whenever the loop finishes, even when no row had Save set.
      recordsAdded = true; 
      m_IsEdited = false;
      //Ensure client records tab is updated
      BLAidClientRecords.ClientRecordsMediator.Instance.UpdateConsumers();
      return true;
    }


    /// <summary>
    /// Before another template leaf is selected, the user is offered a save. Cancel or a failed
    /// save cancels the selection, keeping the current rows. Folders and the Empty placeholder pass
    /// without a prompt.
    /// </summary>
    private void WizardsView_BeforeSelect(System.Object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
    {
      if ((e.Node.Nodes.Count > 0))
      {
        return;
      }
      if ((e.Node.FullPath.EndsWith("Empty")))
      {
        return;
      }
      if (!(UpdateRecords(false)))
      {
        e.Cancel = true;
      }
    }
    /// <summary>
    /// Loads the newly selected node. For a folder this only clears the rows.
    /// </summary>
    private void WizardsView_AfterSelect(System.Object sender, System.Windows.Forms.TreeViewEventArgs e)
    {
      ParseTemplate();
    }
    /// <summary>
    /// Runs only on a row's first initialisation. It sets the rate and colour, and any row arriving
    /// with Save true counts as an unsaved edit.
    /// </summary>
    private void ClaimsGrid_InitializeRow(System.Object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
    {
      if (!(e.ReInitialize))
      {
        UpdateCostID(e.Row);
        if (Convert.ToBoolean(e.Row.Cells["Save"].Value))
        {
          m_IsEdited = true;
        }
      }
    }
    /// <summary>
    /// Changes made while AddRecord fills a row are ignored. Editing any column other than Save or
    /// Rate marks the row to save and recalculates its rate. Editing Save or Rate only flags the
    /// edit.
    /// </summary>
    private void ClaimsGrid_CellChange(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
    {
      if (inAddRecord)
      {
        return;
      }
      if (e.Cell.Column.Key != "Save" && e.Cell.Column.Key != "Rate")
      {
        e.Cell.Row.Cells["Save"].Value = true;
        m_IsEdited = true;
        AdjustRate(e.Cell.Row);
      }
      else
      {
        m_IsEdited = true;
      }
      mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
      mainToolbarsManager.Tools["Rollback"].SharedProps.Enabled = true;
    }
    /// <summary>
    /// Update saves without prompting, then reloads the template so the rows return to their
    /// template values. A failed save leaves the rows as they were. Rollback drops edits by
    /// clearing the flag and reloading. ResetGrid reapplies the layout captured at load.
    /// </summary>
    private void mainToolbarsManager_ToolClick(System.Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
      var tool = e.Tool;
      switch (tool.Key)
      {
        case "Update":
          if (!(UpdateRecords(true)))
          {
            return;
          }
          ParseTemplate();
          break;
        case "Rollback":
          m_IsEdited = false;
          ParseTemplate();
          break;
        case "ResetGrid":
          ValreRo.GridHelper.GridResize(claimsGrid.DisplayLayout.Bands[0], defaultInfo);
          break;
      }
    }
    /// <summary>
    /// Any created, changed or deleted item under the watched folder rebuilds the whole tree.
    /// </summary>
    private void fileSystemWatcher_All(object sender, System.IO.FileSystemEventArgs e)
    {
      LoadFilesFull();
    }
    /// <summary>
    /// Renames rebuild the whole tree the same way.
    /// </summary>
    private void fileSystemWatcher_Renamed(object sender, System.IO.RenamedEventArgs e)
    {
      LoadFilesFull();
    }
    /// <summary>
    /// TableInit handles the button and reports whether it changed the cell. Only then is the row
    /// marked to save, and a changed Date is cascaded to the following rows.
    /// </summary>
    private void ClaimsGrid_ClickCellButton(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
    {
      CostCodeEntry Entry = globals.GetCostCode(Convert.ToInt32(e.Cell.Row.Cells["CostID"].Value), blaidAccessDataSet, blaidSQLDataSet);
      if (TableInit.ClaimGridCellButton(e, false, Entry))
      {
        m_IsEdited = true;
        e.Cell.Row.Cells["Save"].Value = true;
        if (e.Cell.Column.Key == "Date")
        {
          DateCascade(e.Cell.Row, Convert.ToDateTime(e.Cell.Value));
        }
        mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
        mainToolbarsManager.Tools["Rollback"].SharedProps.Enabled = true;
      }
    }
  }
}
