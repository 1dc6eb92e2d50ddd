/*
 * Wires the claims grid and header editors to row data. Picking an earner in a cell cascades it
 * through that row, a popup editor edits the active cell's comment, and the earner combo and date
 * editor copy their values into every row and then re-run AdjustRate.
 */
namespace BrivaDex
{
  using System;
  using System.Windows.Forms;
  using AlbeZo;
  using ValreRo;
  using BLAidViewInterface;
  using Infragistics.Win.UltraWinGrid;

  public partial class BLAidTimeWizardControl : UserControl, IFeeEarnerConsumer, IFrameControl
  {
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">
    /// true if managed resources should be disposed; otherwise, false.
    /// </param>
    protected override void Dispose(bool disposing)
    {
      // The components container may be null if the designer added none, and it is only released
      // on the managed disposing path.
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    private void ClaimsGrid_AfterCellListCloseUp(object sender, CellEventArgs e)
    {
      if (e.Cell.Column.Key == "EarnerReference")
      {
        this.EarnerCascade(e.Cell.Row, e.Cell.Row.Cells["EarnerReference"].Text);
      }
    }

    private void ClaimsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      ValreRo.GridInit.InitRowSelectors(e);
    }
    private void gridCommentEditor_BeforeEditorButtonDropDown(object sender, Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventArgs e)
    {
      // Seeds the popup with the cell's current text so the user edits the existing comment.
      this.gridCommentPopupEditor.CommentText = this.claimsGrid.ActiveCell.Value.ToString();
    }

    private void gridCommentEditor_AfterEditorButtonCloseUp(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
    {
      // Only a real change sets m_IsEdited and ticks the row's Save cell, so closing without edits
      // leaves the row unflagged.
      if (this.claimsGrid.ActiveCell.Value.ToString() != this.gridCommentPopupEditor.CommentText)
      {
        this.claimsGrid.ActiveCell.Value = this.gridCommentPopupEditor.CommentText;

        this.m_IsEdited = true;
        this.claimsGrid.ActiveCell.Row.Cells["Save"].Value = true;
      }
    }

    private void feeEarnerCombo_ValueChanged(object sender, EventArgs e)
    {
      // A cleared combo (null) leaves every row's earner as it was.
      if (this.feeEarnerCombo.Value != null)
      {
        foreach (UltraGridRow row in claimsGrid.Rows)
        {
          row.Cells["EarnerReference"].Value = this.feeEarnerCombo.Value.ToString();

          // Rates are recalculated after each new earner is written, so they follow the new value.
          this.AdjustRate(row);
        }
      }
    }

    private void dateEditor_ValueChanged(object sender, EventArgs e)
    {
      foreach (UltraGridRow row in claimsGrid.Rows)
      {
        // Unlike the earner combo, there is no null check here, so every change overwrites the
        // date in all rows.
        row.Cells["Date"].Value = this.dateEditor.DateTime;

        this.AdjustRate(row);
      }
    }
  }
}
