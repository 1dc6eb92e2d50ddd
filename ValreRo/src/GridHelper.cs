/*
 * Applies display and persistence helpers to grid and explorer-bar controls. Row colours come from
 * four shared static colours. AlternateRow sets the alternate-row colour from a type, and
 * ColorReportClient paints individual rows, recursing into child bands. GridColumnSave writes each
 * column's width and visible position as registry values under a per-identifier key, and
 * GridColumnLoad reads them back and applies them through GridResize. ExplorerSave stores the
 * explorer bar's XML layout in the registry, and ExplorerLoad captures the current layout and can
 * replace it with the stored one through SetExplorerLayout. LayoutManagementReport hides, groups
 * and totals columns of the first band.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

using System.IO;

using TeldaLin;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;
using Infragistics.Win.UltraWinExplorerBar;

namespace ValreRo
{
    /// <summary>
    /// Provides helper methods on Infragistics controls.
    /// </summary>
    public class GridHelper
    {
        /// <summary>
        /// Used only by ColorReportClient for rows of the current client; the other three colours
        /// are shared by AlternateRow and ColorReportClient.
        /// </summary>
        protected static Color currentClientColour = Color.FromArgb(153, 255, 153);
        protected static Color currentColour = Color.FromArgb(204, 255, 204);
        protected static Color archiveColour = Color.FromArgb(255, 255, 153);
        protected static Color deletedColour = Color.FromArgb(255, 204, 224);

        /// <summary>
        /// Only Current, Archived and Deleted have a colour in AlternateRow. Every alias shares the
        /// value of one of them, so a switch on an alias hits the same case.
        /// </summary>
        public enum AlternateType
        {
            Current,
            Archived,
            Deleted,
            // Names the views use: current-tab grids take Current, archive tabs Archived; None and
            // No leave the alternate row colour as it is.
            Even = Current, Normal = Current, First = Current, WORK_FLOW = Current, Minimal = Current, Cells = Current, Grid = Current,
            Odd = Archived, Archive = Archived, Second = Archived,
            None = -1, No = -1
        }

        /// <summary>
        /// Calls up the AlternateRow method based on the passed alternate type (current, archived, deleted).
        /// </summary>
        /// <param name="grid">Grid to alter</param>
        /// <param name="type">Alternate type, which maps to values in the enum <code>AlternateType</code></param>
        public static void AlternateRow(UltraGrid grid, string type)
        {
            // Any text other than ARCHIVED or DELETED, in any case, falls back to Current. For
            // example, "Deleted" upper-cases to DELETED and gives the deleted colour, while "None"
            // gives Current rather than the enum's None. A null type throws at ToUpper.
            AlternateType alternateType = AlternateType.Current;
            switch (type.ToUpper())
            {
                case "ARCHIVED":
                    alternateType = AlternateType.Archived;
                    break;
                case "DELETED":
                    alternateType = AlternateType.Deleted;
                    break;
            }
            AlternateRow(grid, alternateType);
        }

        /// <summary>
        /// Sets the background colour of every other row to the specified alternateType value
        /// </summary>
        /// <param name="grid">The grid to alter</param>
        /// <param name="type">The alternate type</param>
        public static void AlternateRow(UltraGrid grid, AlternateType type)
        {
            // Only the alternate-row appearance changes; ordinary rows keep whatever colour they
            // already have.
            switch (type)
            {
                case AlternateType.Current:
                    grid.DisplayLayout.Override.RowAlternateAppearance.BackColor = currentColour;
                    break;
                case AlternateType.Archived:
                    grid.DisplayLayout.Override.RowAlternateAppearance.BackColor = archiveColour;
                    break;
                case AlternateType.Deleted:
                    grid.DisplayLayout.Override.RowAlternateAppearance.BackColor = deletedColour;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Toggles the sort order of the grid.
        /// 
        /// The set order does not work, unless there is a sortable column in place.  This method uses the 
        /// value set for sort order by supplying the grid with an changing sortindicator.  This method assumes 
        /// that there is at least one sortable column.
        /// </summary>
        /// <param name="grid">The grid to alter</param>
        public static void FixOrder(UltraGrid grid)
        {
            // Only the first sorted column of the first band is touched; with no sorted column the
            // method does nothing.
            if (grid.DisplayLayout.Bands[0].SortedColumns.Count > 0)
            {
                if (grid.DisplayLayout.Bands[0].SortedColumns[0].SortIndicator == SortIndicator.Ascending)
                {
                    // Each assignment changes the indicator, so setting the opposite direction and
                    // then the original one leaves the direction as it was while still passing
                    // through a change.
                    grid.DisplayLayout.Bands[0].SortedColumns[0].SortIndicator = SortIndicator.Descending;
                    grid.DisplayLayout.Bands[0].SortedColumns[0].SortIndicator = SortIndicator.Ascending;
                }
                else
                {
                    grid.DisplayLayout.Bands[0].SortedColumns[0].SortIndicator = SortIndicator.Ascending;
                    grid.DisplayLayout.Bands[0].SortedColumns[0].SortIndicator = SortIndicator.Descending;
                }
            }
        }

        /// <summary>
        /// Key and width of one column; its index in the lists built by GridColumnLoad stands for
        /// the column's visible position.
        /// </summary>
        public class GridColumnInfo
        {
            public string key;
            public int width;
        }

        /// <summary>
        /// Returns the layout as it was before loading, indexed by visible position, and applies
        /// the saved layout to the band. On any exception the message goes to the diagnostics
        /// mediator and the list built so far is returned, possibly empty or holding blank entries.
        /// </summary>
        public static List<GridColumnInfo> GridColumnLoad(UltraGridBand band, string Identifier)
        {
            List<GridColumnInfo> results = new List<GridColumnInfo>();

            try
            {
                List<GridColumnInfo> reorderedResults = new List<GridColumnInfo>();

                // CreateSubKey opens each level or creates it if absent, so on a first run the key
                // is empty and every GetValue below falls back to the column's current value.
                RegistryKey key = Registry.CurrentUser;
                RegistryKey subkey = key.CreateSubKey("Software");
                RegistryKey subkey2 = subkey.CreateSubKey("Pi");
                RegistryKey subkey3 = subkey2.CreateSubKey("BLAid");
                RegistryKey subkey4 = subkey3.CreateSubKey("GRIDCOLUMN");
                RegistryKey subkey5 = subkey4.CreateSubKey(Identifier);

                // Both lists hold exactly one entry per column, so each visible position, current
                // or stored, must lie in 0..count-1. A position outside that range throws and
                // lands in the catch.
                int count = band.Columns.Count;

                // for anyone reading this... this is the way we have to do it; the results.Count does not
                // seem to want to match results, even though we specify the dimensions up here; this is 
                // a known issue and appears on other sites as well (Microsoft) with no resolve.  
                // seems like just the fact that capacity is greater is not enough :/
                for (int i = 0; i < count; i++)
                {
                    results.Add(new GridColumnInfo());
                    reorderedResults.Add(new GridColumnInfo());
                }

                foreach (UltraGridColumn c in band.Columns)
                {                    
                    results[c.Header.VisiblePosition].key = c.Key;
                    results[c.Header.VisiblePosition].width = c.Width;
                    
                    // Registry values come back as objects, hence Convert. A missing value
                    // defaults to the current position or width. Example: a column at position 2
                    // with a saved _POSITION of 0 is written to reorderedResults[0]. If two
                    // columns map to the same slot, the later one overwrites the earlier.
                    int newLocation = Convert.ToInt32(subkey5.GetValue(c.Key + "_POSITION", c.Header.VisiblePosition));
                    reorderedResults[newLocation].key = c.Key;
                    reorderedResults[newLocation].width = Convert.ToInt32(subkey5.GetValue(c.Key + "_WIDTH", c.Width));
                }

                // The stored order is applied before returning, so the caller gets the previous
                // layout while the band already shows the stored one.
                GridResize(band, reorderedResults);
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("GridColumnLoad(" + Identifier + ") failed: " + ex.Message);
            }
            
            return results;
        }

        /// <summary>
        /// Walks the list from index 0 and gives each listed key the visible position equal to its
        /// index, plus the listed width. An entry whose key is null or not a column of the band
        /// throws, and there is no catch here.
        /// </summary>
        public static void GridResize(UltraGridBand band, List<GridColumnInfo> info)
        {
            for (int i = 0; i < info.Count; i++)
            {
                band.Columns[info[i].key].Header.VisiblePosition = i;
                band.Columns[info[i].key].Width = info[i].width;
            }
        }

        /// <summary>
        /// Writes two values per column, named key + _WIDTH and key + _POSITION, under the
        /// identifier's subkey; these are the names GridColumnLoad looks up. Registry errors are
        /// not caught here.
        /// </summary>
        public static void GridColumnSave(UltraGridBand band, string Identifier)
        {
            RegistryKey key = Registry.CurrentUser;
            RegistryKey subkey = key.CreateSubKey("Software");
            RegistryKey subkey2 = subkey.CreateSubKey("Pi");
            RegistryKey subkey3 = subkey2.CreateSubKey("BLAid");
            RegistryKey subkey4 = subkey3.CreateSubKey("GRIDCOLUMN");
            RegistryKey subkey5 = subkey4.CreateSubKey(Identifier);

            foreach (UltraGridColumn c in band.Columns)
            {
                subkey5.SetValue(c.Key + "_WIDTH", c.Width);
                subkey5.SetValue(c.Key + "_POSITION", c.Header.VisiblePosition);
            }
        }

        public class ExplorerInfo
        {
            public string Key { get; set; }
            public int Group { get; set; }
            public int Index { get; set; }
        }

        /// <summary>
        /// Serialises the bar's current layout to XML and returns it whether or not a saved layout
        /// is applied afterwards, so a caller can later restore the starting layout through
        /// SetExplorerLayout.
        /// </summary>
        public static string ExplorerLoad(UltraExplorerBar explorer, string Identifier, bool loadSavedState)
        {
            string results = null;

            using (MemoryStream mem = new MemoryStream())
            {
                explorer.SaveAsXml(mem);

                using (StreamReader sr = new StreamReader(mem))
                {
                    // Writing moved the stream position to the end, so it is rewound before
                    // ReadToEnd; the reader reads nothing until then.
                    mem.Seek(0, SeekOrigin.Begin);
                    results = sr.ReadToEnd();
                }
            }
            
            if (loadSavedState)
            {
                RegistryKey key = Registry.CurrentUser;
                RegistryKey subkey = key.CreateSubKey("Software");
                RegistryKey subkey2 = subkey.CreateSubKey("Pi");
                RegistryKey subkey3 = subkey2.CreateSubKey("BLAid");
                RegistryKey subkey4 = subkey3.CreateSubKey("EXPLORER");

                // When nothing is stored under the identifier, the current XML is the default, so
                // the bar is reloaded with its own layout.
                string savedState = subkey4.GetValue(Identifier, results).ToString();
                SetExplorerLayout(explorer, savedState);
            }

            return results;
        }

        public static void SetExplorerLayout(UltraExplorerBar explorer, string layout)
        {
            try
            {
                // The string is turned into bytes with Encoding.Default before loading. Load
                // failures, such as malformed XML, are reported to the diagnostics mediator and
                // not rethrown.
                using (MemoryStream mem = new MemoryStream(Encoding.Default.GetBytes(layout)))
                {
                    explorer.LoadFromXml(mem);
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("SetExplorerLayout failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Captures the XML the same way as ExplorerLoad. It stores the XML as a string value,
        /// named by the identifier, under the EXPLORER key that ExplorerLoad reads.
        /// </summary>
        public static void ExplorerSave(UltraExplorerBar explorer, string Identifier)
        {
            string results = null;

            using (MemoryStream mem = new MemoryStream())
            {
                explorer.SaveAsXml(mem);

                using (StreamReader sr = new StreamReader(mem))
                {
                    mem.Seek(0, SeekOrigin.Begin);
                    results = sr.ReadToEnd();
                }
            }

            RegistryKey key = Registry.CurrentUser;
            RegistryKey subkey = key.CreateSubKey("Software");
            RegistryKey subkey2 = subkey.CreateSubKey("Pi");
            RegistryKey subkey3 = subkey2.CreateSubKey("BLAid");
            RegistryKey subkey4 = subkey3.CreateSubKey("EXPLORER");
            
            subkey4.SetValue(Identifier, results);
        }

        /// <summary>
        /// Works on the first band only. Each name must be an existing column key, and a null list
        /// skips its step.
        /// </summary>
        public static void LayoutManagementReport(UltraGrid grid, IEnumerable<string> hiddenFields, IEnumerable<string> groupBy, IEnumerable<string> summationFields, bool skipContractNo)
        {
            if (hiddenFields != null)
            {
                foreach (string hiddenField in hiddenFields)
                {
                    grid.DisplayLayout.Bands[0].Columns[hiddenField].Hidden = true;
                }
            }

            if (groupBy != null)
            {
                foreach (string groupField in groupBy)
                {
                    // With skipContractNo set, any group field whose name contains CONTRACT in any
                    // case is left out, for example ContractNo or CONTRACT_ID.
                    if (!skipContractNo || !groupField.ToUpper().Contains("CONTRACT"))
                    {
                        // Descending false and groupBy true make each field an ascending group-by
                        // column, added in list order.
                        grid.DisplayLayout.Bands[0].SortedColumns.Add(groupField, false, true);
                    }
                }
            }

            if (summationFields != null)
            {
                foreach (string sumField in summationFields)
                {
                    // Adds one sum summary per named column, shown for the first band.
                    grid.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, grid.DisplayLayout.Bands[0].Columns[sumField]);
                }
            }
        }

        /// <summary>
        /// Colours rows in a possibly hierarchical set. Through the out list it returns every row
        /// whose ufn field and contract number both equal the current values, including matches
        /// found in child bands.
        /// </summary>
        public static void ColorReportClient(IEnumerable<UltraGridRow> rows, 
                                             string currentContractNo, 
                                             string currentUfn, 
                                             string contractNoField, 
                                             string ufnField,
                                             string archiveField,
                                             string deletedField,
                                             out List<UltraGridRow> currentClientRows,
                                             bool justCurrentClient)
        {
            currentClientRows = new List<UltraGridRow>();

            foreach (UltraGridRow row in rows)
            {
                // Rows without cells are handled by recursing into their child bands; rows with
                // cells are coloured directly.
                if (row.Cells != null)
                {
                    // row's cells work
                    string ufn = row.Cells[ufnField].Value.ToString();
                    // Both values are compared as strings, so the current values must match how
                    // ToString renders the cells. A null cell value throws here.
                    string contractNo = row.Cells[contractNoField].Value.ToString();

                    if (ufn == currentUfn && currentContractNo == contractNo)
                    {
                        currentClientRows.Add(row);
                        row.Appearance.BackColor = currentClientColour;
                    }
                    else if (!justCurrentClient)
                    {
                        // Deleted takes precedence over archived, and archived over current.
                        // Passing null for either field name skips that test. With
                        // justCurrentClient set, rows of other clients keep their existing colour.
                        if (deletedField != null && Convert.ToBoolean(row.Cells[deletedField].Value))
                            row.Appearance.BackColor = deletedColour;
                        else if (archiveField != null && Convert.ToBoolean(row.Cells[archiveField].Value))
                            row.Appearance.BackColor = archiveColour;
                        else
                            row.Appearance.BackColor = currentColour;                        
                    }
                }
                else
                {
                    // row should contain a child band
                    foreach (UltraGridChildBand c in row.ChildBands)
                    {
                        // Each child band fills a fresh list, whose rows are appended so that
                        // matches from every level end up in one result, in visiting order.
                        List<UltraGridRow> rowBuffer;

                        ColorReportClient(c.Rows, currentContractNo, currentUfn, 
                                          contractNoField, ufnField, 
                                          archiveField, deletedField,
                                          out rowBuffer, justCurrentClient);
                        
                        foreach (UltraGridRow bufferRow in rowBuffer)
                            currentClientRows.Add(bufferRow);
                    }
                }
            }
        }
    }
}
