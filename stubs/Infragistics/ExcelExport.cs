// Stand-in for Infragistics (Infragistics.Win.UltraWinGrid.ExcelExport), written for this project:
// writes the grid's shown rows and visible columns to a real .xlsx workbook through EPPlus.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using OfficeOpenXml;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter()
        {
        }

        public UltraGridExcelExporter(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>Writes a header of column captions (in visible order) and one line per shown row.</summary>
        public void Export(UltraGrid grid, string fileName)
        {
            grid.UpdateData();
            // Only the first band and the grid's top-level rows are written here, whereas the
            // Infragistics exporter also writes the rows of child bands beneath their parent rows.
            UltraGridBand band = grid.DisplayLayout.Bands[0];
            var columns = band.VisibleColumns();
            FileInfo file = new FileInfo(fileName);
            if (file.Exists)
                file.Delete();
            using (ExcelPackage package = new ExcelPackage(file))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets.Add(string.IsNullOrEmpty(band.Key) ? "Sheet1" : band.Key);
                for (int c = 0; c < columns.Count; c++)
                {
                    sheet.Cells[1, c + 1].Value = columns[c].Header.Caption ?? columns[c].Key;
                    sheet.Cells[1, c + 1].Style.Font.Bold = true;
                }
                int r = 2;
                foreach (UltraGridRow row in grid.Rows.Where(x => !x.Hidden))
                {
                    for (int c = 0; c < columns.Count; c++)
                    {
                        UltraGridCell cell = row.Cells[columns[c]];
                        object value = cell.Value;
                        bool plain = value is DateTime || value is bool || (value is IConvertible && !(value is string) && value != DBNull.Value);
                        if (plain && columns[c].ValueList == null && columns[c].EditorComponent == null && string.IsNullOrEmpty(columns[c].Format))
                        {
                            sheet.Cells[r, c + 1].Value = value;
                            if (value is DateTime)
                                sheet.Cells[r, c + 1].Style.Numberformat.Format = "dd/mm/yyyy hh:mm";
                        }
                        else
                            sheet.Cells[r, c + 1].Value = cell.Text;
                    }
                    r++;
                }
                package.Save();
            }
        }
    }
}
