using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using AlbeZo;
using BLAidClientDetails;
using BLAidClientRecords;
using BLAidViewInterface;
using ValbeRia;
using TeldaLin;
using System.Diagnostics;
using System.Data.SqlClient;
using PelmeRa;
using LorsaTia;
using ValreRo;

namespace BrivaDex
{
	/// <summary>
	/// This class provides a common user control that can be included in a form.
	/// </summary>
	public partial class BLAidClientControl : System.Windows.Forms.UserControl,
                                      IFeeEarnerConsumer,
                                      IFrameControl,
                                      IClientDetailsConsumer,
                                      IClientRecordsConsumer,
                                      IClaimViewer,
                                      IDiagnosticsDisplay                                 
															  
	{
        /// <summary>
        /// Goes to the next row when the user picks a new code with zero fixed costs.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void costCodeCombo_RowSelected( object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e )
        {
            TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage( "Client ... Starting cost code edit" );

            if ( e.Row != null )
            {
                // Any exception here, such as a CostType or CostID cell that cannot convert to an
                // integer, is only traced. The earlier cost ID and colouring then remain in
                // effect.
                try
                {
                    //If the cost entry is zero fix then instead of blanking everything else out
                    //just go to the next cost entry

                    if ( Convert.ToInt32( e.Row.Cells[ "CostType" ].Value ) == 0 )
                    {
                        // A code with CostType 0 is never taken for entry. The selection moves to
                        // the following row instead. On the last row it stays put, and
                        // claimAddCostID and the cell colours keep their previous values.
                        int i = costCodeCombo.Rows.IndexOf( e.Row );
                        if ( costCodeCombo.Rows.Count > ( i + 1 ) )
                            costCodeCombo.SelectedRow = costCodeCombo.Rows[ i + 1 ];
                    }
                    else
                    { //Normal cost entry
                        CostCodeEntry entry = globals.GetCostCode( Convert.ToInt32( e.Row.Cells[ "CostID" ].Value ), blaidAccessDataSet, blaidSQLDataSet );

                        claimAddCostID = entry.CostID;

                        //The color of the text cells will alter depending on what type of cost has been
                        //choosen.
                        ColorCells( entry );
                    }
                }
                catch ( Exception m )
                {
                    System.Diagnostics.Trace.WriteLine( m.Message );
                }
            }
            else
            {
                System.Diagnostics.Trace.WriteLine( "No 'row' in costCodeCombo_RowSelected" );
            }

            TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage( "Client ... Cost code edit completed" );
        }

        /// <summary>
        /// The color of the text cells will alter depending on what type of cost has been choosen.
        /// 
        /// This method changes the background colour of the on screen controls that do not relate to the selected form of costing, ie when everything is
        /// set to fixed cost then there isn't much need for the Add/Time controls, they are set to a silver colour.
        /// </summary>
        /// <param name="costCodeEntry"></param>
        protected void ColorCells( CostCodeEntry costCodeEntry )
        {
            // All five entry controls go back to silver before any are whitened. That way a field
            // enabled for the previous code never stays white. Cost types outside both branches
            // below leave every control silver.
            TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage( "Client ... Starting cell color" );

            //Stay silver until something different comes along
            this.hourCombo.Appearance.BackColor = System.Drawing.Color.Silver;
            this.minCombo.Appearance.BackColor = System.Drawing.Color.Silver;
            this.costsEditor.Appearance.BackColor = System.Drawing.Color.Silver;
            this.mileageEditor.Appearance.BackColor = System.Drawing.Color.Silver;
            this.countEditor.Appearance.BackColor = System.Drawing.Color.Silver;

            // Time-based types use hours and minutes when charged by time, and a count of units
            // when the code is a fixed fee.
            if ( costCodeEntry.CostType == CostCodeEntry.CostTypeValue.TypeProfit ||
                costCodeEntry.CostType == CostCodeEntry.CostTypeValue.TypeTravel ||
                costCodeEntry.CostType == CostCodeEntry.CostTypeValue.TypeWaiting ||
                costCodeEntry.CostType == CostCodeEntry.CostTypeValue.TypeNoneProfit )
            {
                if ( !costCodeEntry.FixedFee )
                {
                    this.hourCombo.Appearance.BackColor = System.Drawing.Color.White;
                    this.minCombo.Appearance.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    this.countEditor.Appearance.BackColor = System.Drawing.Color.White;
                }
            }
            else if ( costCodeEntry.CostType == CostCodeEntry.CostTypeValue.TypeDisb ||
                costCodeEntry.CostType == CostCodeEntry.CostTypeValue.TypeClientAccount )
            {
                // Disbursement and client account codes whose description contains "MILEAGE" but
                // not "TRAVEL OTHER", compared upper-cased, take a mileage figure; any other
                // description takes a cost amount. "Mileage travel other", for example, goes to
                // the costs editor.
                if ( ( costCodeEntry.Description.ToUpper().IndexOf( "MILEAGE" ) >= 0 ) && ( costCodeEntry.Description.ToUpper().IndexOf( "TRAVEL OTHER" ) < 0 ) )
                    this.mileageEditor.Appearance.BackColor = System.Drawing.Color.White;
                else
                    this.costsEditor.Appearance.BackColor = System.Drawing.Color.White;
            }

            TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage( "Client ... Cell color completed" );
        }

        /// <summary>
        /// This is the little 'pop-up' comment editor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void commentEditor_BeforeEditorButtonDropDown(object sender, Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventArgs e)
        {
            // The popup is seeded from the inline text when it opens, and the close-up handler
            // copies it back, so both show the same comment.
            addGridCommentPopupEditor.CommentText = commentEditor.Text;
        }

        private void commentEditor_AfterEditorButtonCloseUp( object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e )
        {
            this.commentEditor.Text = addGridCommentPopupEditor.CommentText;
        }

		private void addButton_Click( object sender, System.EventArgs e )
		{
			StartAddRecord();
		}

        private void letterButton_Click( object sender, EventArgs e )
        {
            TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage( "Client ... Starting letter edit" );

            //The saved letter is only loaded when the record has one ((letterType & 2) != 0).
            byte[] txLetter;
            byte[] wordLetter;
            // Bit 2 of letterType records that this record already has a saved letter. Without it
            // the wizard opens on an empty letter.
            if ( ( letterType & 2 ) == 0 )
            {
                txLetter = new byte[ 0 ];
            }
            else
            {
                txLetter = new byte[ 0 ];

                LetterSave.LoadLetter( Convert.ToInt32( currentRecordID ), Convert.ToInt32( globals.m_WorkStationID ), out txLetter, out wordLetter );
            }

            LettersWizard txw = new LettersWizard( globals, txLetter, printedEditor.Checked, "", false, this.currentRecordID, DataInterface.Instance );
            txw.ShowDialog();
            if ( txw.m_LetterChanged )
            {
                letterButton.Text = "Edit Letter...";
                letterButton.Appearance.BackColor = System.Drawing.Color.Orange;

                LetterSave.SaveLetter( Convert.ToInt32( currentRecordID ), Convert.ToInt32( globals.m_WorkStationID ), txw.m_TxData, txw.m_WordData );

                // Setting bit 2 after the save makes the next edit load this letter rather than
                // starting blank.
                letterType |= 2;

                markToPrint = txw.MarkedToPrint;
                if ( markToPrint )
                {
                    markToPrintPath = LetterSave.GetLetterPath( currentRecordID, globals.m_WorkStationID, false );
                    // Strips as many leading characters as LettersPathSaved holds. When the letter
                    // path starts with that folder, only the relative part is kept. For example,
                    // "C:\L\" plus "12.doc" leaves "12.doc".
                    markToPrintPath = markToPrintPath.Substring( DatabaseConnectionInfo.LettersPathSaved.Length );
                }
            }
            // The printed flag follows the wizard even when the letter itself was not changed.
            if ( printedEditor.Checked != txw.m_Printed )
                printedEditor.Checked = txw.m_Printed;

            TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage( "Client ... Letter edit complete" );
        }

        /// <summary>
        /// 
        /// 3.5.6 - This is a disabled version of this system.
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void docButton_Click( object sender, EventArgs e )
        {
            DocumentList dl = new DocumentList( globals.DI, Convert.ToInt32( currentRecordID ), Convert.ToInt32( globals.m_WorkStationID ), "NO LONGER USED" );
            dl.ShowDialog();
            if ( dl.Edited )
            {
                // Bit 4 of letterType marks an edited document, separate from bit 2 for a saved
                // letter.
                letterType |= 4;
                letter = LetterSave.GetBytes( "NO LONGER USED" );
                this.docButton.Text = "Change Doc...";
                this.docButton.Appearance.BackColor = System.Drawing.Color.Orange;
            }
        }

        private void feeEarnerCombo_ValueChanged( object sender, EventArgs e )
        {
        }

        private void dateEditor_ExtraClicked( object sender, ExtraClickedEventArgs e )
        {
            // Empty or non-numeric text in hourCombo and minCombo is taken as zero.
            int hours, mins;
            int.TryParse(hourCombo.Text, out hours);
            int.TryParse(minCombo.Text, out mins);
            ValreRo.DateTimeSelect dialog = new ValreRo.DateTimeSelect(Convert.ToDateTime(dateEditor.Date), hours, mins, true);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                dateEditor.Date = dialog.StartDate;
                hourCombo.Text = dialog.Hours.ToString();
                minCombo.Text = dialog.Minutes.ToString();
            }
        }

        /// <summary>
        /// Calls the subroutine that sets all the controls back to blank and empty
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clearButton_Click( object sender, System.EventArgs e )
        {
            InitClaimAddRecord();
        }

        /// <summary>
        /// Required by IDiagnosticsDisplay
        /// </summary>
        /// <param name="showDiagnostices"></param>
        public void DisplayDiagnosticChanges(bool showDiagnostices)
        {
            // Audit columns and RecordID are visible only while diagnostics are shown. Each key
            // must exist in band 0, or the column lookup throws.
            mainGrid.DisplayLayout.Bands[0].Columns["ClaimsLastUpdate"].Hidden = !showDiagnostices;
            mainGrid.DisplayLayout.Bands[0].Columns["ClaimsLastEditor"].Hidden = !showDiagnostices;
            mainGrid.DisplayLayout.Bands[0].Columns["ClaimsCreatedBy"].Hidden = !showDiagnostices;
            mainGrid.DisplayLayout.Bands[0].Columns["ClaimsCreationDate"].Hidden = !showDiagnostices;

            mainGrid.DisplayLayout.Bands[0].Columns["RecordID"].Hidden = !showDiagnostices;
        }

        private void mainGrid_InitializePrintPreview( object sender, Infragistics.Win.UltraWinGrid.CancelablePrintPreviewEventArgs e )
        {
            PrintDialog printDialog = new PrintDialog();

            // Cancelling the printer dialog cancels the preview. Otherwise the chosen printer
            // settings are used for the grid's print document.
            if ( printDialog.ShowDialog() == DialogResult.OK )
            {
                e.PrintDocument.PrinterSettings = printDialog.PrinterSettings;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void mainGrid_CellChange( object sender, CellEventArgs e )
        {
            string colKey = e.Cell.Column.Key;

            // Only edits to Printed or Enhanced stamp the row with the current time and machine
            // name and reinitialise it. Update stays disabled under a read-only licence.
            if ( colKey == "Printed" || colKey == "Enhanced" )
            {
                e.Cell.Row.Cells[ "ClaimsLastUpdate" ].Value = DateTime.Now;
                e.Cell.Row.Cells[ "ClaimsLastEditor" ].Value = TeldaLin.DiagnosticsMediator.MachineName;

                InitRow( e.Cell.Row, true );

                if ( !globals.m_ReadOnlyLicence )
                {
                    this.mainToolbarsManager.Tools[ "Update" ].SharedProps.Enabled = true;
                }
            }
        }

        private void costCodeCombo_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Multi-line cells let long cost descriptions wrap in the drop-down instead of being
            // cut off.
            e.Layout.Bands[0].Columns["CostDescription"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
    }
}
