/*
 * Shows a dialog for editing name/value parameters and turns the edits back into a string of
 * name="value" pairs. The long constructor parses the default and current parameter strings into
 * paramMap, which may first be seeded with fixed batch entries, and then loads one grid row per
 * map entry; the short constructor leaves the map empty, and the AddParam overloads fill rows one
 * at a time. paramMap is the shared lookup that supplies dropdown options when a cell activates,
 * row colours and tooltips on Load, and kept order and type when a name repeats. AddParam calls
 * must come before the form loads, because Load colours only the rows present at that moment.
 * ParamsString reads the grid rows back in Order sequence.
 */
using System.Collections.Generic;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.Linq;

using Infragistics.Win.UltraWinDataSource;

using TeldaLin;
using ValreRo;

namespace BatchDB
{
  public partial class ParamsForm : System.Windows.Forms.Form
  {
    protected string function;
    protected string defaultParams;
    protected string currentParams;
    protected bool addBatchParams;

    /// <summary>
    /// Comes from the text box in the function panel, which stays hidden until ShowFunctionPanel is
    /// called.
    /// </summary>
    public string FunctionName
    {
      get { return functionEdit.Text; }
    }

    /// <summary>
    /// Write-only: false locks the parameter names and blocks adding or deleting rows, but values
    /// remain editable; true restores all three.
    /// </summary>
    protected bool AllowEditParams
    {
      set
      {
        if (!value)
        {
          mainGrid.DisplayLayout.Bands[0].Columns["Parameter"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
          mainGrid.DisplayLayout.AddNewBox.Hidden = true;
          mainGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
          mainGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
          return;
        }

        mainGrid.DisplayLayout.Bands[0].Columns["Parameter"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
        mainGrid.DisplayLayout.AddNewBox.Hidden = false;
        mainGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Default;
        mainGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;

      }
    }

    /// <summary>
    /// Rebuilds the parameter string from the grid rows, sorted by their hidden Order column.
    /// </summary>
    public string ParamsString
    {
      get	
	    {
        // Commits any cell still being edited, so that its text is included.
        GridHelper.FinalizeEdit(mainGrid);

		    StringBuilder paramsString = new StringBuilder();
		    SortedList<int, string> t = new SortedList<int,string>();

		    string p, v;

		    foreach (UltraDataRow row in paramsSource.Rows)
		    {
          p = row["Parameter"].ToString();
          v = row["Value"].ToString();
          // Spaces are not allowed in the output names, so "My Param" is written as My_Param.
          p = p.Replace(' ', '_');

          // Rows with an empty name or value are left out. Orders must be distinct, because
          // SortedList.Add throws on a duplicate key. Example: Order 309 Robot/1 and Order 0 "My
          // Param"/x give My_Param="x" Robot="1" with a trailing space.
          if (p.Length > 0 && v.Length > 0)
            t.Add(Convert.ToInt32(row["Order"]), p + "=\"" + v + "\" ");
        }

		    foreach (string s in t.Values)
			    paramsString.Append(s);

		    return paramsString.ToString();
	    }	
    }

    /// <summary>
    /// Unlike ParamsString, this yields every row in source order as it stands, with no filtering,
    /// sorting or underscore replacement.
    /// </summary>
    public IEnumerable<KeyValuePair<string,string>> Parameters
    {
      get
      {
        foreach (UltraDataRow row in paramsSource.Rows)
        {
          yield return new KeyValuePair<string, string>(row["Parameter"].ToString(), row["Value"].ToString());
        }
      }
    }

    /// <summary>
    /// Runs for any cell in a row and refills the shared dropdown that edits the Value column.
    /// </summary>
    private void mainGrid_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
    {
      string s = e.Cell.Row.Cells["Parameter"].Text;
      string v = e.Cell.Row.Cells["Value"].Text;

      optionsSource.Rows.Clear();

      // The row's current value goes first, so the dropdown always offers it even when it is not a
      // known option.
      optionsSource.Rows.Add(new object[] { v });

      // Names not in paramMap, such as newly typed ones, get only the placeholder option.
      if (paramMap.ContainsKey(s))
      {
        foreach (string o in paramMap[s].Options)
          optionsSource.Rows.Add(new object[] { o });
      }
      else
      {
        optionsSource.Rows.Add(new object[] { "Unknown" });
      }
      
      // Selecting row 0 makes the combo show the current value instead of the first known option.
      optionsCombo.SelectedRow = optionsCombo.Rows[0];
    }

    /// <summary>
    /// Next order handed to a row the user adds in the grid; mainGrid_AfterRowInsert advances it
    /// past orders already taken.
    /// </summary>
    protected int newParamOrder = 100;

    /// <summary>
    /// Fixed per-name description: the sort order, the starting value, the colour category, the
    /// dropdown choices and, for colored rows, a back colour and tooltip.
    /// </summary>
    protected class ParamSettings
    {
      public readonly int Order;
      public readonly PType Type;
      public readonly string Value;
      public readonly Color BackColor;
      public readonly string TipText;
      public readonly IEnumerable<string> Options;

      public ParamSettings(int order, string value, PType type, IEnumerable<string> options)
      {
        this.Order = order;
        this.Type = type;
        this.Value = value;
        this.Options = options;
        this.BackColor = Color.White;
        this.TipText = "";
      }

      /// <summary>
      /// Used by AddParam; the type is always Colored, so Load takes the colour and tooltip from
      /// this entry.
      /// </summary>
      public ParamSettings(int order, string value, IEnumerable<string> options, Color backColor, string tipText)
      {
        this.Order = order;
        this.Type = PType.Colored;
        this.Value = value;
        this.Options = options;
        this.BackColor = backColor;
        this.TipText = tipText;
      }
    }
    /// <summary>
    /// Keyed by parameter name and kept sorted by it; ParseParams adds rows in this key order, not
    /// in Order sequence.
    /// </summary>
    private SortedDictionary<string, ParamSettings> paramMap = new SortedDictionary<string,ParamSettings>();

    /// <summary>
    /// Stored as an int in the hidden Defined column, which Load uses to pick each row's colour.
    /// </summary>
    protected enum PType
    {
      Batch,
      BatchImportant,
      Function,
      Existing,
      Colored
    };

    /// <summary>
    /// The map and grid rows are filled here, so a later AddParam with a name already present
    /// replaces the map entry but adds a second row.
    /// </summary>
    public ParamsForm(string type, string function, string columnHeading, string defaultParams, string currentParams, bool addBatchParams, bool allowEditParams)
    {
      this.function = function;
      this.defaultParams = defaultParams;
      this.currentParams = currentParams;
      this.addBatchParams = addBatchParams;

      InitializeComponent();

      this.Text = type +": " + function;

      SetColumHeader(columnHeading);
      ParseParams();

      this.AllowEditParams = allowEditParams;

      functionPanel.Visible = false;
    }

    /// <summary>
    /// Starts with no parameters; rows come only from AddParam or from the user.
    /// </summary>
    public ParamsForm(string type, string function, string columnHeading, bool allowEditParams)
    {
      this.defaultParams = "";
      this.currentParams = "";
      this.addBatchParams = false;

      InitializeComponent();

      this.Text = type +": " + function;

      SetColumHeader(columnHeading);

      this.AllowEditParams = allowEditParams;

      functionPanel.Visible = false;
    }

    /// <summary>
    /// An empty header keeps the caption set in the designer.
    /// </summary>
    protected void SetColumHeader(string header)
    {
      if (header.Length > 0)
      {
        mainGrid.DisplayLayout.Bands[0].Columns["Parameter"].Header.Caption = header;
        mainGrid.DisplayLayout.Bands[0].AddButtonCaption = header;
      }
    }
    
    /// <summary>
    /// Order of steps matters: batch entries first, then defaults, then current values, so a later
    /// string updates the value of an earlier name but keeps its order, type and options.
    /// </summary>
    protected void ParseParams()
    {
      
      if (addBatchParams)
      {
        // Batch entries get fixed orders from 301 upward, so they sort after defaults (from 0) and
        // current parameters (from 100).
        paramMap["ActionDelay"] = new ParamSettings(301, "0", PType.Batch, new String[] { "0", "1", "2", "3", "..." });
        paramMap["AssaySet"] = new ParamSettings(302, "1", PType.Batch, new String[] { "1", "2", "3", "..." });
        paramMap["AssayTest"] = new ParamSettings(303, "1", PType.Batch, new String[] { "1", "2", "3", "..." });
        paramMap["Batch"] = new ParamSettings(304, "FALSE", PType.Batch, new String[] { "TRUE", "FALSE" });
        paramMap["BatchID"] = new ParamSettings(305, "Unknown", PType.Batch, new String[] { "Enter Correct Value" });
        paramMap["LocalLidPark"] = new ParamSettings(306, "NO", PType.Batch, new String[] { "YES", "NO" });
        paramMap["LogAs"] = new ParamSettings(307, "", PType.Batch, new String[] { "Enter an ID" });
        paramMap["RackPosition"] = new ParamSettings(308, "1", PType.BatchImportant, new String[] { "1", "2", "3", "..." });
        paramMap["Robot"] = new ParamSettings(309, "1", PType.BatchImportant, new String[] { "1", "2" });
        paramMap["SetCount"] = new ParamSettings(310, "1", PType.Batch, new String[] { "1", "2", "3", "..." });
        paramMap["SystemIndex"] = new ParamSettings(312, "1", PType.Batch, new String[] { "1", "2", "3", "..." });
        paramMap["Target"] = new ParamSettings(313, "", PType.Batch, new String[] { "Enter a rack name" });
        paramMap["TestCount"] = new ParamSettings(314, "1", PType.Batch, new String[] { "1", "2", "3", "..." });
        paramMap["UseRobot"] = new ParamSettings(315, "TRUE", PType.BatchImportant, new String[] { "TRUE", "FALSE" });
      }
      else
      {
        Trace.WriteLine("No batch params");
      }

      // Example: defaults Speed="1,2" then current Speed="5" leave Speed at order 0, type
      // Function, options 1 and 2, value 5.
      AddParams(0, defaultParams, PType.Function);
      AddParams(100, currentParams, PType.Existing);

      foreach (KeyValuePair<string, ParamSettings> p in paramMap)
      {
        // Empty values are stored as null, which the Value column accepts through AllowDBNull.
        paramsSource.Rows.Add(new object[] { p.Value.Order, p.Key, (p.Value.Value.Length > 0) ? p.Value.Value : null, Convert.ToInt32(p.Value.Type) });
        Trace.WriteLine("Param added:" + p.Value.Order + " " + p.Key + " '" + p.Value.Value + "' " + Convert.ToInt32(p.Value.Type).ToString());
      }
    }

    /// <summary>
    /// Scans name="value" pairs from left to right. Example with order 0: A="1-&gt;3" B="x" gives A
    /// at order 0 with value 1 and options 1, 2, 3, then B at order 1 with value x.
    /// </summary>
    private void AddParams(int order, string paramsStr, PType type)
    {
      IEnumerable<String> options = new String[] { "Unknown" };
      string p, v = "Unknown", t = "Unknown";
      int startOfParam, startOfValue, endOfValue = -1;

      for (p = paramsStr; p.Length > 0; )
      {
        endOfValue = -1;
        t = "Unknown";
        v = "Unknown";

        //remove leading text until we get to the param name
        while (p.Length > 0 && ((p[0] < 'a' || p[0] > 'z') && (p[0] < 'A' || p[0] > 'Z') && p[0] != '_'))
        {
          // Drops separators such as spaces, so the next name starts with a letter or an
          // underscore.
          p = p.Substring(1);
        }

        //split param name from param value
        if ((startOfValue = p.IndexOf("=\"")) > 0)
        {
          t = p.Substring(0, startOfValue);
          // An empty trim-character array trims white space, so Name ="x" yields Name.
          t = t.TrimEnd(new Char[] { });
          
          p = p.Substring(startOfValue + 2);

          //remove trailing quote from param value
          if ((startOfValue = p.IndexOf("\"")) >= 0)
          {
            // The value ends at the next quote; there is no escaping, so a value cannot itself
            // contain a quote.
            v = p.Substring(0, startOfValue);
            p = p.Substring(startOfValue + 1);

            PType typeToUse = type;

            // A name already in the map keeps its type, options and order, and only its value
            // changes.
            if (paramMap.ContainsKey(t))
            {
              typeToUse = paramMap[t].Type;
              options = paramMap[t].Options;
              endOfValue = paramMap[t].Order;
            }
            else
            {
              // Only new names have their value split into options, and for those the default
              // value replaces the raw text.
              DoOptions(v, out v, out options);
            }

            // endOfValue holds the existing order, or -1 for a new name, which then takes the next
            // running order.
            paramMap[t] = new ParamSettings((endOfValue == -1) ? order++ : endOfValue, v, typeToUse, options);
          }
          else
          {
            // A value without a closing quote ends the scan, dropping the rest of the string.
            p = "";
          }
        }
        else
        {
          // No =" after a name of at least one character ends the scan.
          p = "";
        }
      }
    }

    public void ShowFunctionPanel()
    {
      this.functionPanel.Visible = true;
    }

    public void AddParam(int order, string name, string defaults, string tipText, int r, int g, int b)
    {
      Color c = Color.White;

      // Any component outside 0 to 255 throws here, and the colour stays white.
      try
      {
        c = Color.FromArgb(r, g, b);
      }
      catch (Exception)
      {

      }

      AddParam(order, name, defaults, tipText, c);
    }

    public void AddParam(int order, string name, string defaults, string tipText, string backColor)
    {
      Color c = Color.White;

      // If the lookup throws, the colour stays white.
      try
      {
        c = Color.FromName(backColor);
      }
      catch (Exception)
      {

      }

      AddParam(order, name, defaults, tipText, c);
    }

    /// <summary>
    /// Adds the row to the grid immediately, so it appears even in a form built with the short
    /// constructor.
    /// </summary>
    public void AddParam(int order, string name, string defaults, string tipText, Color backColor)
    {
      string v;
      IEnumerable<String> options;

      DoOptions(defaults, out v, out options);

      // Replaces any map entry with this name, so Load uses the latest colour and tooltip.
      paramMap[name] = new ParamSettings(order, v, options, backColor, tipText);

      paramsSource.Rows.Add(new object[] { order, name, v, Convert.ToInt32(PType.Colored) });
    }

    /// <summary>
    /// Splits a comma list into distinct options, expanding numeric ranges written as a-&gt;b.
    /// Example: "3,1-&gt;4" gives value 3 and options 3, 1, 2, 4.
    /// </summary>
    protected void DoOptions(string paramString, out string paramValue, out IEnumerable<String> options)
    {
      List<String> tempOptions = new List<string>();

      int startOfComma;
      bool isFirstValue = true;
      // Kept only if no piece sets a default, such as when every range fails to convert.
      string pv = paramString; // initial value
      do
      {
        // break string into range elements
        string range;

        // A trailing comma adds no empty option, because the loop stops once the remainder is
        // empty; a leading comma makes the default an empty string.
        if ((startOfComma = paramString.IndexOf(",")) >= 0) // there should be a comma in there
        {
          range = paramString.Substring(0, startOfComma); // this will be the default in case no range is specified
          paramString = paramString.Substring(startOfComma + 1); // chop the already parsed ones away
        }
        else
        {
          range = paramString; // no more ranges
          paramString = "";
        }

        // now break up the range bit if need be (might specify e.g.  1->5); only generate ranges for numbers
        // there should be a "->" in the middle if there's a range
        if (range.Length > 0 && range[0] >= '0' && range[0] <= '9' && (startOfComma = range.IndexOf("->")) >= 0)
        {
          // A bad bound such as 1->x is caught below and kept as literal text, and it does not
          // become the default.
          try
          {
            string from = range.Substring(0, startOfComma);
            string to = range.Substring(startOfComma + 2);

            int f = Convert.ToInt32(from);
            int t = Convert.ToInt32(to);

            // The default is the first bound as written, before any swap: 5->1 gives default 5 and
            // options 1 to 5.
            if (isFirstValue) // default value is that specified at the start of the whole string
            {
              pv = f.ToString();
              isFirstValue = false;
            }

            if (f > t) // make sure in correct order (swap if not) first number in range must be <= second
            {
              int swap = t;
              t = f;
              f = swap;
            }

            // 0->100 expands to 101 options, while 0->101 is kept as the single text "0->101".
            if (t - f < 101) //no more than 100 values can be generated in this way
            {
              for (int i = f; i <= t; i++)
              {
                if (!tempOptions.Contains(i.ToString()))
                  {tempOptions.Add(i.ToString());}
              }
            }
            else if (!tempOptions.Contains(range))
            {
              tempOptions.Add(range); //just add the range string as an entry
            }
          }
          catch
          {
            // Duplicate pieces are ignored here too, so each option appears once.
            if (!tempOptions.Contains(range))
            {
                tempOptions.Add(range);  //just add the range string as an entry
            }
          }
        }
        else
        {
          // For a piece with no range, the text itself becomes the default if it is the first
          // piece.
          if (isFirstValue) // default value is that specified at the start of the whole string
          {
            pv = range;
            isFirstValue = false;
          }

          if (!tempOptions.Contains(range))
          {
            tempOptions.Add(range);
          }
        }
      } while (paramString.Length > 0);

      // An empty input yields an empty default and one empty option, because the loop body runs
      // once.
      paramValue = pv;

      options = tempOptions;
    }

    /// <summary>
    /// Setting DialogResult closes a modal dialog; Cancel gets its result from the designer.
    /// </summary>
    private void okButton_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
    }

    private void mainGrid_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
    {
      // User-added rows get increasing orders from 100, skipping orders already in use, so among
      // themselves they keep entry order.
      while (mainGrid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Any(r => r != e.Row && Convert.ToInt32(r.Cells["Order"].Value) == newParamOrder))
        newParamOrder++;
      // Example: with orders 100 and 101 taken, the new row gets 102 and the counter moves on to
      // 103.
      e.Row.Cells["Order"].Value = newParamOrder++;
    }

    /// <summary>
    /// Runs once, so rows added after loading keep the default cell colour.
    /// </summary>
    private void ParamsForm_Load(object sender, EventArgs e)
    {
      foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in mainGrid.Rows)
      {
        // Rows added by the user have no Defined value set in the code shown.
        PType type = (PType)Convert.ToInt32(row.Cells["Defined"].Value);

        switch (type)
        {
          case PType.Batch:
            row.Cells["Parameter"].Appearance.BackColor = Color.FromArgb(255, 255, 205);            
            break;
          case PType.BatchImportant:
            row.Cells["Parameter"].Appearance.BackColor = Color.FromArgb(255, 255, 155);            
            break;
          case PType.Function:
            row.Cells["Parameter"].Appearance.BackColor = Color.FromArgb(205, 255, 205);
            break;
          case PType.Colored:
            row.Cells["Parameter"].Appearance.BackColor = paramMap[row.Cells["Parameter"].Text].BackColor;
            row.Cells["Parameter"].ToolTipText = paramMap[row.Cells["Parameter"].Text].TipText;
            break;
          default:
            // Existing parameters and any unmatched value fall here.
            row.Cells["Parameter"].Appearance.BackColor = Color.FromArgb(255, 205, 205);
            break;
        }
      }
    }

    /// <summary>
    /// Spaces and underscores are skipped anywhere. Otherwise the first character must be a letter
    /// and later ones letters or digits.
    /// </summary>
    private void mainGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
    {
      //rule out attempt to add weird chars into the parameter name
      if (e.Cell.Column.Key == "Parameter")
      {
        bool firstChar = true;
        char c;
        string s = e.Cell.Value.ToString();

        for (int i = 0; i < s.Length; i++)
        {
          c = s[i];
          if (c != '_' && c != ' ')
          {
            // firstChar is cleared even after a skipped character, so "_1a" passes while "1a"
            // fails.
            if (firstChar && !char.IsLetter(c) || !firstChar && !char.IsLetterOrDigit(c))
            {
              // Only reports the problem; the typed name stays in the cell, and checking stops at
              // the first bad character.
              DiagnosticsMediator.Show("Invalid parameter name '" + e.Cell.Value.ToString() + "'");
              return;
            }
          }

          firstChar = false;
        }
      }
    }

  }
}
