/*
 * Writes an UltraGrid's rows to a user-chosen text file as comma-separated lines. Export asks for
 * the path and hands the grid's top-level rows to AddRow, which walks nested child bands
 * recursively. One firstRow flag, passed by reference through every recursive call, makes a single
 * header line of column captions appear before the first row that has cells. Any exception from
 * the dialog or the writing is caught and its message passed to TeldaLin.DiagnosticsMediator.Show.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Infragistics.Win.UltraWinGrid;

namespace MelbeNor
{
    public class ReportGridExport
    {
        /// <summary>
        /// Export the ultragrid data.
        /// </summary>
        /// <param name="grid">The ultragrid to export</param>
        public static void Export(UltraGrid grid)
        {
            try
            {
                // Shared by reference with all AddRow calls so the header is written only once for
                // the whole export.
                bool firstRow = true;
                using (System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog())
                {
                    sfd.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                    if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        using (StreamWriter exportFile = new StreamWriter(sfd.FileName))
                        {
                            AddRow(grid.Rows, ref firstRow, exportFile);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TeldaLin.DiagnosticsMediator.Show("Export failed: " + ex.Message);
            }
        }

        /// <summary>Recursively add rows and columns to a file</summary>
        protected static void AddRow(IEnumerable<UltraGridRow> rows, ref bool firstRow, StreamWriter file)
        {
            StringBuilder sb;
            foreach (UltraGridRow gridRow in rows)
            {
                if (gridRow.Cells != null)
                {
                    //First row
                    if (firstRow)
                    {
                        // Cleared before writing so no later row, in this band or a child band,
                        // writes another header.
                        firstRow = false;
                        sb = new StringBuilder();
                        foreach (UltraGridCell cell in gridRow.Cells)
                        {
                            // Same filter as the value loop below, so header captions and values
                            // line up column for column.
                            if (!cell.Column.Hidden || cell.Column.IsGroupByColumn)
                            {
                                sb.Append(cell.Column.Header.Caption + ",");
                            }
                        }
                        // Drops the trailing comma; if no column passed the filter the builder is
                        // empty, Remove throws, and Export's catch reports it.
                        sb.Remove(sb.Length-1, 1);
                        file.WriteLine(sb.ToString());
                    }

                    //Values
                    sb = new StringBuilder();
                    foreach (UltraGridCell cell in gridRow.Cells)
                    {
                        if (!cell.Column.Hidden || cell.Column.IsGroupByColumn)
                        {
                            // A null cell value becomes an empty field.
                            sb.Append(EscapeValue(cell.Value != null ? cell.Value.ToString() : "") + ",");
                        }
                    }
                    sb.Remove(sb.Length - 1, 1);
                    file.WriteLine(sb.ToString());
                }
                else
                {
                    // Only rows without cells are descended into; rows with cells are written and
                    // their child bands are not visited.
                    foreach (UltraGridChildBand childBand in gridRow.ChildBands)
                    {
                        AddRow(childBand.Rows, ref firstRow, file);
                    }
                }
            }

        }

        /// <summary>Quote a value that holds a comma or line break so it stays one field</summary>
        private static string EscapeValue(string value)
        {
            if (value.IndexOfAny(new[] { ',', '\r', '\n' }) < 0)
            {
                return value;
            }
            // Inner quotes are doubled inside the wrapping quotes, so a,"b becomes "a,""b".
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
