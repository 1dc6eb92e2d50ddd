/*
 * Pushes pending UltraGrid edits, including a row typed into the add-new row, through to the bound
 * data source.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace BatchDB
{
    class GridHelper
    {
        public static void FinalizeEdit(UltraGrid grid)
        {
            grid.PerformAction(UltraGridAction.CommitRow);

            if (grid.ActiveRow != null && grid.ActiveRow.IsAddRow)
            {
                UltraGridRow row = grid.ActiveRow;
                // The grid leaves the add row and re-enters it before UpdateData runs.
                grid.ActiveRow = grid.Rows[0];
                grid.ActiveRow = row;
            }

            grid.UpdateData();
        }
    }
}
