/*
 * Drives the claims grid of the client control: it pastes claims from the clipboard under new
 * record IDs, bringing their letters and document files along. It also recalculates and colours
 * each row when the row is initialised or a cell is edited, and runs the main toolbar commands.
 * InitRow is the hub: it looks up the row's cost code, sets the rate through AdjustRate and passes
 * the row's value to UpdateProfit. UpdateProfit keeps the four shared running totals (totals,
 * totalsLabel, totalsText, totalsCols) in step with the row's totals columns by applying
 * differences instead of re-summing the grid. Edits to the columns this recalculation writes are
 * ignored by the cell-update handler, so a recalculation does not start another.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LorsaTia;
using JalvaVo;
using TeldaLin;
using AlbeZo;
using MelbeNor;
using ValreRo;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using BLAidViewInterface;

namespace BrivaDex
{
    public partial class BLAidClientControl : UserControl, IFeeEarnerConsumer, IFrameControl,
        BLAidClientDetails.IClientDetailsConsumer, BLAidClientRecords.IClientRecordsConsumer, IClaimViewer,
        IDiagnosticsDisplay
    {
        /// <summary>
        /// Reads a ClaimsDataList stored under a named clipboard format and adds each claim as a
        /// new record. One exception in the loop stops the remaining claims, but claims already
        /// added stay in the grid. FixOrder still runs when nothing was pasted.
        /// </summary>
        private void PasteClaims() {
          DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Starting claims paste");
          // GetFormat registers or looks up the format by this name, so only data placed on the
          // clipboard under the same name is found.
          DataFormats.Format format = DataFormats.GetFormat("BLAidClaimsFormat");
          IDataObject data = Clipboard.GetDataObject();

          if( data.GetDataPresent(format.Name) ) {
            ClaimsDataList list = (ClaimsDataList)data.GetData(format.Name);
            if( list != null ) {
              try {
                foreach( ClaimsData row in list.claimsList ) {
                  // The source ID is kept because the letter and document files are still stored
                  // under the source record and workstation.
                  int oldRecordID = row.recordID;

                  // A fresh ID is assigned before AddRecord, so the pasted claim never reuses the
                  // ID of the claim it was copied from.
                  row.recordID = globals.GetRecordID();
                  AddRecord(row);

                  // Bit 2 of letterType marks a stored letter; it is loaded from the source
                  // record/workstation pair and saved again under the new ID and this workstation.
                  if( ( row.letterType & 2 ) != 0 ) {
                    byte[] letter;
                    byte[] msg;
                    LetterSave.LoadLetter(oldRecordID, row.workStationID, out letter, out msg);
                    LetterSave.SaveLetter(row.recordID, globals.m_WorkStationID, letter, msg);
                  }
                  // Bit 4 marks attached documents. oldLocation and newLocation start as "?" so
                  // the error message still has text if GetDocumentPath throws before setting
                  // them.
                  if( ( row.letterType & 4 ) != 0 ) {
                    string oldLocation = "?";
                    string newLocation = "?";
                    List<string> guixIncluded = null;
                    List<string> guixExcluded = null;
                    try {
                      // Two passes, with the flag false and then true, so both path variants
                      // GetDocumentPath can return are copied. row.letter is decoded as UTF-16
                      // text for the path lookup.
                      for( int i = 0; i < 2; i++ ) {
                        oldLocation = LetterSave.GetDocumentPath(oldRecordID, row.workStationID,
                          System.Text.Encoding.Unicode.GetString(row.letter), i == 1, out guixIncluded);
                        newLocation = LetterSave.GetDocumentPath(row.recordID, globals.m_WorkStationID,
                          System.Text.Encoding.Unicode.GetString(row.letter), i == 1, out guixExcluded);
                        // A missing source folder is only logged, and the paste carries on.
                        if( Directory.Exists(oldLocation) ) {
                          foreach( string s in guixIncluded ) {
                            string path = Path.Combine(newLocation, s);
                            // Entries may hold subfolders. For example, a new location X and entry
                            // "sub\a.doc" give path X\sub\a.doc and pathDir X\sub, which is
                            // created before the copy.
                            string pathDir = path.Substring(0, path.LastIndexOf("\\"));
                            if( !Directory.Exists(pathDir) ) {
                              Directory.CreateDirectory(pathDir);
                            }
                            // Overwrite is true, so pasting into a location that already has the
                            // file replaces it.
                            File.Copy(Path.Combine(oldLocation, s), path, true);
                          }
                        } else {
                          DiagnosticsMediator.Instance.SetDiagnosticsMessage("Missing file: " + oldLocation);
                        }
                      }
                    } catch( Exception exception ) {
                      // This catch covers one claim's documents only, so a copy failure is
                      // reported and the loop moves on to the next claim.
                      DiagnosticsMediator.Show("Failed to copy document from \"" + oldLocation + "\" to \"" + newLocation + "\" : " +
                                               exception.Message);
                    }
                  }
                }
              } catch( Exception e ) {
                DiagnosticsMediator.Show(e.ToString());
              }
            }
          } else
            DiagnosticsMediator.Show("No data in clipboard", "BLAid");
          // Reorders the grid after the new rows have been added.
          GridHelper.FixOrder(mainGrid);
          DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Claims paste completed");
        }

        #region Private Methods

        /// <summary>
        /// Resets all four running totals to zero and redraws their labels; "C" formats with the
        /// current culture's currency.
        /// </summary>
        private void InitCosts() {
          for( int i = 0; i < 4; i++ ) {
            totals[i] = 0;
            totalsLabel[i].Text = totalsText[i] + totals[i].ToString("C");
          }
        }

        /// <summary>
        /// Validates, colours and prices one row. Change is true on re-initialisation and after a
        /// cell edit. Red means a missing cost code, grade or required value. Orange marks a
        /// non-zero value in a field the cost type's calculation does not read. A horizontal fade
        /// to grey marks an unused, empty field.
        /// </summary>
        private void InitRow(UltraGridRow Row, bool Change) {
          DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Initializing row");
          Color back = Color.FromArgb(192, 192, 192);
          string strCostDescriptionLower;
          int costID = 0;
          int hr = 0;
          int min = 0;
          int mileage = 0;
          double costAmount = 0;
          bool enhanced = false;
          int enhancedPercentage = 0;
          double Rate = 0;

          Row.RowSelectorAppearance.BackColor = Color.LightGreen;

          try {
            // An unreadable or empty CostID leaves costID at 0, and the lookup is then made with
            // 0.
            costID = Convert.ToInt32(Row.Cells["CostID"].Value);
          } catch( Exception ) {
          }

          CostCodeEntry isMatched = globals.GetCostCode(costID, blaidAccessDataSet, blaidSQLDataSet);

          // A row with an unknown cost code returns before UpdateProfit, so its totals columns and
          // the running totals are left unchanged.
          if( isMatched == null ) {
            Row.RowSelectorAppearance.BackColor = Color.Red;
            Row.Cells["CostID"].Appearance.BackColor = Color.Red;
            return;
          }
          // The DBNull test comes first because Convert.ToInt32 throws on DBNull. Bit 2 selects
          // the comment caption and bit 4 the document caption, matching the bits PasteClaims
          // copies.
          if( Row.Cells["LetterType"].Value.GetType() != typeof(DBNull) &&
              ( Convert.ToInt32(Row.Cells["LetterType"].Value) & 2 ) > 0 ) {
            Row.Cells["CommentButton"].Value = "EDIT...";
          } else {
            Row.Cells["CommentButton"].Value = "Add...";
          }
          if( globals.m_ReadOnlyLicence )
            Row.Cells["CommentButton"].Activation = Activation.NoEdit;
          if( Row.Cells["LetterType"].Value.GetType() != typeof(DBNull) &&
              ( Convert.ToInt32(Row.Cells["LetterType"].Value) & 4 ) > 0 ) {
            Row.Cells["DocumentButton"].Value = "VIEW...";
          } else {
            Row.Cells["DocumentButton"].Value = "Add...";
          }
          if( globals.m_ReadOnlyLicence )
            Row.Cells["DocumentButton"].Activation = Activation.NoEdit;

          string crownCourtGrade;

          // A row of a different claim class is greyed out. Passing TypeProfit with value 0 to
          // UpdateProfit zeroes every totals column of the row and removes those amounts from the
          // running totals, so the row counts for nothing. Its rate is only refreshed when Change
          // is set.
          if( isMatched.ClaimClass != globals.m_ClaimClass ) {
            Row.RowSelectorAppearance.BackColor = Color.LightGray;
            Row.Appearance.BackColor = Color.LightGray;
            if( Change ) {
              Row.Cells["TimeTakenHr"].Appearance.BackColor = Color.LightGray;
              Row.Cells["TimeTakenMin"].Appearance.BackColor = Color.LightGray;
              Row.Cells["Mileage"].Appearance.BackColor = Color.LightGray;
              Row.Cells["Cost"].Appearance.BackColor = Color.LightGray;
              crownCourtGrade = globals.GetCrownCourtGrade(Row.Cells["EarnerReference"].Value.ToString(), blaidAccessDataSet, blaidSQLDataSet);
              AdjustRate(Row, Rate, crownCourtGrade);
            }
            UpdateProfit(Row, CostCodeEntry.CostTypeValue.TypeProfit, 0, false, 0);
            return;
          }
          crownCourtGrade = globals.GetCrownCourtGrade(Row.Cells["EarnerReference"].Value.ToString(), blaidAccessDataSet, blaidSQLDataSet);
          // A grade of "X" flags the earner reference red, but the row is still priced with
          // whatever rate AdjustRate returns.
          if( crownCourtGrade == "X" ) {
            Row.RowSelectorAppearance.BackColor = Color.Red;
            Row.Cells["EarnerReference"].Appearance.BackColor = Color.Red;
          } else {
            Row.Cells["EarnerReference"].Appearance.BackColor = Row.Appearance.BackColor;
          }
          Rate = AdjustRate(Row, Rate, crownCourtGrade);
          // All six reads share one try block, so the first failing conversion leaves it and every
          // later field at its default. For example, an empty Mileage also leaves costAmount at 0
          // and enhanced at false.
          try {
            hr = Convert.ToInt32(Row.Cells["TimeTakenHr"].Value);
            min = Convert.ToInt32(Row.Cells["TimeTakenMin"].Value);
            mileage = Convert.ToInt32(Row.Cells["Mileage"].Value);
            costAmount = Convert.ToDouble(Row.Cells["Cost"].Value);
            enhanced = Convert.ToBoolean(Row.Cells["Enhanced"].Value);
            enhancedPercentage = Convert.ToInt32(Row.Cells["EnhancedPercentage"].Value);
          } catch( Exception ) {
          }
          // The description is upper-cased so the MILEAGE and TRAVEL OTHER searches below ignore
          // case.
          strCostDescriptionLower = isMatched.Description.ToUpper();
          // Cost types outside these two groups fall through both branches and call no
          // UpdateProfit, so their totals columns keep their previous values.
          if( isMatched.CostType == CostCodeEntry.CostTypeValue.TypeProfit ||
              isMatched.CostType == CostCodeEntry.CostTypeValue.TypeTravel ||
              isMatched.CostType == CostCodeEntry.CostTypeValue.TypeWaiting ) {
            if( mileage == 0 ) {
              Row.Cells["Mileage"].Appearance.BackColor = Row.Appearance.BackColor;
              Row.Cells["Mileage"].Appearance.BackColor2 = back;
              Row.Cells["Mileage"].Appearance.BackGradientStyle = GradientStyle.Horizontal;
            } else {
              Row.Cells["Mileage"].Appearance.BackColor = Color.Orange;
              Row.Cells["Mileage"].Appearance.BackGradientStyle = GradientStyle.Vertical;
            }
            if( costAmount == 0 ) {
              Row.Cells["Cost"].Appearance.BackColor = Row.Appearance.BackColor;
              Row.Cells["Cost"].Appearance.BackColor2 = back;
              Row.Cells["Cost"].Appearance.BackGradientStyle = GradientStyle.Horizontal;
            } else {
              Row.Cells["Cost"].Appearance.BackColor = Color.Orange;
              Row.Cells["Cost"].Appearance.BackGradientStyle = GradientStyle.Vertical;
            }
            // A fixed-fee code is worth the rate itself, whatever time is entered, so hours and
            // minutes are only flagged orange when filled.
            if( isMatched.FixedFee ) {
              if( hr == 0 ) {
                Row.Cells["TimeTakenHr"].Appearance.BackColor = Row.Appearance.BackColor;
                Row.Cells["TimeTakenHr"].Appearance.BackColor2 = back;
                Row.Cells["TimeTakenHr"].Appearance.BackGradientStyle = GradientStyle.Horizontal;
              } else {
                Row.Cells["TimeTakenHr"].Appearance.BackColor = Color.Orange;
                Row.Cells["TimeTakenHr"].Appearance.BackGradientStyle = GradientStyle.Vertical;
              }
              if( min == 0 ) {
                Row.Cells["TimeTakenMin"].Appearance.BackColor = Row.Appearance.BackColor;
                Row.Cells["TimeTakenMin"].Appearance.BackColor2 = back;
                Row.Cells["TimeTakenMin"].Appearance.BackGradientStyle = GradientStyle.Horizontal;
              } else {
                Row.Cells["TimeTakenMin"].Appearance.BackColor = Color.Orange;
                Row.Cells["TimeTakenMin"].Appearance.BackGradientStyle = GradientStyle.Vertical;
              }
              UpdateProfit(Row, isMatched.CostType, Rate, enhanced, enhancedPercentage);
            } else {
              // A time-based code needs hours or minutes, or both cells turn red. Worked example:
              // rate 60, 1 h 30 min gives 60*1 + 60*30/60 = 90.
              Row.Cells["TimeTakenHr"].Appearance.BackGradientStyle = GradientStyle.Vertical;
              Row.Cells["TimeTakenHr"].Appearance.BackColor = ( hr != 0 || min != 0 ) ? Row.Appearance.BackColor : Color.Red;
              Row.Cells["TimeTakenMin"].Appearance.BackGradientStyle = GradientStyle.Vertical;
              Row.Cells["TimeTakenMin"].Appearance.BackColor = ( hr != 0 || min != 0 ) ? Row.Appearance.BackColor : Color.Red;
              UpdateProfit(Row, isMatched.CostType, Rate * hr + Rate * min / 60, enhanced, enhancedPercentage);
            }
          } else if( isMatched.CostType == CostCodeEntry.CostTypeValue.TypeDisb ||
                     isMatched.CostType == CostCodeEntry.CostTypeValue.TypeClientAccount ) {
            if( hr == 0 ) {
              Row.Cells["TimeTakenHr"].Appearance.BackColor = Row.Appearance.BackColor;
              Row.Cells["TimeTakenHr"].Appearance.BackColor2 = back;
              Row.Cells["TimeTakenHr"].Appearance.BackGradientStyle = GradientStyle.Horizontal;
            } else {
              Row.Cells["TimeTakenHr"].Appearance.BackColor = Color.Orange;
              Row.Cells["TimeTakenHr"].Appearance.BackGradientStyle = GradientStyle.Vertical;
            }
            if( min == 0 ) {
              Row.Cells["TimeTakenMin"].Appearance.BackColor = Row.Appearance.BackColor;
              Row.Cells["TimeTakenMin"].Appearance.BackColor2 = back;
              Row.Cells["TimeTakenMin"].Appearance.BackGradientStyle = GradientStyle.Horizontal;
            } else {
              Row.Cells["TimeTakenMin"].Appearance.BackColor = Color.Orange;
              Row.Cells["TimeTakenMin"].Appearance.BackGradientStyle = GradientStyle.Vertical;
            }
            // A disbursement counts as mileage when its description contains MILEAGE but not
            // TRAVEL OTHER, and it is priced as rate × miles. For example, 0.45 × 100 = 45.
            if( strCostDescriptionLower.IndexOf("MILEAGE") != -1 && strCostDescriptionLower.IndexOf("TRAVEL OTHER") == -1 ) {
              Row.Cells["Mileage"].Appearance.BackGradientStyle = GradientStyle.Vertical;
              Row.Cells["Mileage"].Appearance.BackColor = ( mileage != 0 ) ? Row.Appearance.BackColor : Color.Red;
              if( costAmount == 0 ) {
                Row.Cells["Cost"].Appearance.BackColor = Row.Appearance.BackColor;
                Row.Cells["Cost"].Appearance.BackColor2 = back;
                Row.Cells["Cost"].Appearance.BackGradientStyle = GradientStyle.Horizontal;
              } else {
                Row.Cells["Cost"].Appearance.BackColor = Color.Orange;
                Row.Cells["Cost"].Appearance.BackGradientStyle = GradientStyle.Vertical;
              }
              UpdateProfit(Row, isMatched.CostType, Rate * mileage, enhanced, enhancedPercentage);
            } else {
              // Any other disbursement or client-account entry is worth the Cost typed in, and it
              // turns red when that amount is zero.
              Row.Cells["Cost"].Appearance.BackGradientStyle = GradientStyle.Vertical;
              Row.Cells["Cost"].Appearance.BackColor = costAmount != 0 ? Row.Appearance.BackColor : Color.Red;
              if( mileage == 0 ) {
                Row.Cells["mileage"].Appearance.BackColor = Row.Appearance.BackColor;
                Row.Cells["mileage"].Appearance.BackColor2 = back;
                Row.Cells["mileage"].Appearance.BackGradientStyle = GradientStyle.Horizontal;
              } else {
                Row.Cells["mileage"].Appearance.BackColor = Color.Orange;
                Row.Cells["mileage"].Appearance.BackGradientStyle = GradientStyle.Vertical;
              }
              UpdateProfit(Row, isMatched.CostType, costAmount, enhanced, enhancedPercentage);
            }
          }
          // This runs after all cell colouring, so any red input cell also marks the row selector
          // red.
          if( Row.Cells["TimeTakenHr"].Appearance.BackColor == Color.Red ||
              Row.Cells["TimeTakenMin"].Appearance.BackColor == Color.Red ||
              Row.Cells["Mileage"].Appearance.BackColor == Color.Red || Row.Cells["Cost"].Appearance.BackColor == Color.Red )
            Row.RowSelectorAppearance.BackColor = Color.Red;
          DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ...Row initialized");
        }

        /// <summary>
        /// Looks up the rate from the cost code by three keys: GetLondonRate's result for the
        /// client contract, the grade and the claim's date. An unknown cost code yields 0. The Rate
        /// cell and the audit stamps are written only when the rate differs, so unchanged rows are
        /// not stamped.
        /// </summary>
        private double AdjustRate(UltraGridRow Row, double Rate, string grade) {
          DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ...Starting rate adjustment");
          double rate = 0;
          CostCodeEntry isMatched = globals.GetCostCode(Convert.ToInt32(Row.Cells["CostID"].Value), blaidAccessDataSet,
            blaidSQLDataSet);
          if( isMatched != null ) {
            rate = isMatched[globals.GetLondonRate(globals.m_ClientContractNo), grade,
              Convert.ToDateTime(Row.Cells["Date"].Value)];
          }
          // These writes land in columns that mainGrid_AfterCellUpdate ignores, so stamping
          // "SYSTEM-ADJ-RATE" does not trigger another InitRow.
          if( Convert.ToDouble(Row.Cells["Rate"].Value) != rate ) {
            Row.Cells["Rate"].Value = rate;
            Row.Cells["ClaimsLastUpdate"].Value = DateTime.Now;
            Row.Cells["ClaimsLastEditor"].Value = "SYSTEM-ADJ-RATE";
          }
          DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ...Rate adjustment completed");
          return rate;
        }

        /// <summary>
        /// Column i of totalsCols belongs to the cost type whose value is i+1. The row's amount is
        /// moved into its type's column, and totals[i] is adjusted by the change instead of being
        /// recomputed.
        /// </summary>
        private void UpdateProfit(UltraGridRow row, CostCodeEntry.CostTypeValue type, double value, bool enhanced,
          int enhancedPercentage) {
          DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ...Starting profit update");
          // Enhancement adds a percentage on top. For example, value 100 at 25% becomes 125.
          if( enhanced ) {
            double add = value * enhancedPercentage / 100;
            value += add;
          }
          double cost;
          for( int i = 0; i < 4; i++ ) {
            try {
              // An unreadable cell counts as 0, so no old amount is subtracted for it.
              cost = Convert.ToDouble(row.Cells[totalsCols[i]].Value);
            } catch( Exception ) {
              cost = 0;
            }
            // An amount left in another type's column is removed from that total and zeroed, which
            // covers a row whose cost type has changed.
            if( cost != 0 && i != (int)type - 1 ) {
              totals[i] -= cost;
              row.Cells[totalsCols[i]].Value = 0.0;
              totalsLabel[i].Text = totalsText[i] + totals[i].ToString("C");
            } else if( ( i == (int)type - 1 ) && ( cost != value ) ) {
              totals[i] += value - cost;
              row.Cells[totalsCols[(int)type - 1]].Value = value;
              totalsLabel[i].Text = totalsText[i] + totals[i].ToString("C");
            }
          }
          DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ...Profit update completed");
        }

        /// <summary>
        /// Sets or clears the archive flag on every selected row, stamps each with this machine's
        /// name, then saves through UpdateRecords.
        /// </summary>
        private void ArchiveRecords(bool archive) {
          DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Starting archive");
          if( mainGrid.Selected.Rows.Count == 0 ) {
            DiagnosticsMediator.Show("Please select one or more rows to Archive/Restore", "BLAid");
          } else {
            foreach( UltraGridRow row in mainGrid.Selected.Rows ) {
              row.Cells["ClaimsArchive"].Value = archive;
              row.Cells["ClaimsLastUpdate"].Value = DateTime.Now;
              row.Cells["ClaimsLastEditor"].Value = DiagnosticsMediator.MachineName;
            }
            UpdateRecords();
          }
          DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Archive completed");
        }

        #endregion
        #region Grid Events
        // grid cell changed event - change the totals
        private void mainGrid_AfterCellUpdate(object sender, CellEventArgs e) {
          DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ...Starting cell update");
          string s = e.Cell.Column.Key;
          // Edits to these columns return at once. The audit stamps written below and the Rate
          // written by AdjustRate are in this list, so those writes cannot restart InitRow through
          // this handler.
          if( s == "Rate" || s == "ClaimsLastUpdate" || s == "ClaimsLastEditor" || s == "P" || s == "D" || s == "T" ||
              s == "W" || s == "CommentButton" || s == "DocumentButton" )
            return;
          e.Cell.Row.Cells["ClaimsLastUpdate"].Value = DateTime.Now;
          e.Cell.Row.Cells["ClaimsLastEditor"].Value = DiagnosticsMediator.MachineName;
          // Change is passed as true, so rows of another claim class also get their rate refreshed
          // after an edit.
          InitRow(e.Cell.Row, true);
          //Check that this instance is not read only
          if( !globals.m_ReadOnlyLicence ) {
            // The Update tool is enabled only when the licence is not read-only; otherwise it
            // keeps its previous state.
            mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
          }
          DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ...Cell update Completed");
        }

        private void mainGrid_ClickCellButton(object sender, CellEventArgs e) {
          // The cost code may be null when CostID is unknown; it is passed on as it is. A true
          // return from ClaimGridCellButton means the row changed, so only then is the row stamped
          // and saving enabled.
          CostCodeEntry isMatched = globals.GetCostCode(Convert.ToInt32(e.Cell.Row.Cells["CostID"].Value), blaidAccessDataSet,
                                blaidSQLDataSet);
          if( TableInit.ClaimGridCellButton(e, false, isMatched)) {
            e.Cell.Row.Cells["ClaimsLastUpdate"].Value = DateTime.Now;
            e.Cell.Row.Cells["ClaimsLastEditor"].Value = DiagnosticsMediator.MachineName;
            //Check that this instance is not read only
            if (!globals.m_ReadOnlyLicence) {
              mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
            }
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ...Letter update Completed");
          }
        }

        #endregion

        /// <summary>
        ///   Populate the cost grid when a row is initialized
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainGrid_InitializeRow(object sender, InitializeRowEventArgs e) {
          // ReInitialize is the Change flag for InitRow, so grey-row rate refreshes happen on
          // re-initialisation but not on the first load.
          InitRow(e.Row, e.ReInitialize);
        }

        #region Toolbar Click
        // toolbar click management - main toolbar click management
        private void mainToolbarsManager_ToolClick(object sender, ToolClickEventArgs e) {
          // Dispatches on the tool's key; an unhandled key only shows a placeholder message.
          String strKey = e.Tool.Key;
          switch( strKey ) {
            // Add a new blank row
            case "Add":
              StartAddRecord();
              break;

            case "Copy":
              CopyClaims();
              break;

            case "Paste":
              PasteClaims();
              break;

            case "Export":
              String g;
              try {
                g = "";
                // FileSaver fills g through ref, and the export runs only when it returns true. An
                // exception from the dialog or the export itself is reported with the same
                // message.
                if( FileSaver.Show("Export", "xls", "xls files (*.xls)|*.xls|All files (*.*)|*.*||", ref g,"") ) {
                  UltraGridExcelExporter ueg = new UltraGridExcelExporter();
                  ueg.Export(mainGrid, g);
                }
              } catch( Exception ex ) {
                DiagnosticsMediator.Show("Unable to select file name: " + ex.Message);
              }
              break;

            case "Update":
              UpdateRecords();
              break;

            case "Rollback":
              // Anything but Yes cancels. internalRefreshOnVisible is raised only while
              // UpdateClientRecords reloads the records.
              if( DiagnosticsMediator.Show("All your recent changes will be lost. Are You Sure?", "BLAid",
                MessageBoxButtons.YesNo) != DialogResult.Yes )
                break;
              internalRefreshOnVisible = true;
              UpdateClientRecords();
              internalRefreshOnVisible = false;
              break;

            case "Archive":
              ArchiveRecords(true);
              break;

            case "Restore":
              ArchiveRecords(false);
              break;

            case "ClientReport":
              // Pending edits are saved first, and a failed save cancels the report. The report
              // gets six parameters: the claim class and five empty strings.
              if( !UpdateRecords() ) {
                break;
              }

              ReportView clientReportView = new ReportView(globals, "ClientReport", new string[] { globals.m_ClaimClass.ToString(), "", "", "", "", "" },
                new ReportLoadingForm(), true);
              clientReportView.Owner = globals.Frame;
              clientReportView.ShowDialog();
              break;

            case "ShortClientReport":
              if( !UpdateRecords() ) {
                break;
              }

              ReportView shortClientReportView = new ReportView(globals, "ShortClientReport", new string[] { globals.m_ClaimClass.ToString(), "", "",
                "", "", "" },
                new ReportLoadingForm(), true);
              shortClientReportView.Owner = globals.Frame;
              shortClientReportView.ShowDialog();
              break;

            case "FileNote":
              // Only the first selected row supplies the workstation and record IDs, and they are
              // read before the save.
              if( mainGrid.Selected.Rows.Count > 0 ) {
                String wid = mainGrid.Selected.Rows[0].Cells["WorkstationID"].Value.ToString();
                String rid = mainGrid.Selected.Rows[0].Cells["RecordID"].Value.ToString();
                if( UpdateRecords() ) {
                  ReportView fileNoteView = new ReportView(globals, "ClaimNote", new string[] { wid, rid, "", "", "", "" }, new ReportLoadingForm(),
                    true);
                  fileNoteView.Owner = globals.Frame;
                  fileNoteView.ShowDialog();
                } else
                  DiagnosticsMediator.Show("All records need to be updated before displaying the File Note. This failed", "BLAid");
              } else
                DiagnosticsMediator.Show("Please select a record from which to print a File Note", "BLAid");
              break;

            case "PrintGrid":
              mainGrid.PrintPreview(RowPropertyCategories.All);
              break;

            case "ResetGrid":
              // Restores band 0's column layout from defaultClientInfo.
              GridHelper.GridResize(mainGrid.DisplayLayout.Bands[0], defaultClientInfo);
              break;

            default:
              DiagnosticsMediator.Show("TO DO...");
              break;
          }
        }
        #endregion Toolbar Click
        /// <summary>
        ///   Set the proper visible rows when switching tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainTabControl_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e) {
          // Applies the row filter for the selected tab's key, then refreshes the claims.
          GridHelper.AlternateRow(mainGrid, e.Tab.Key);
          DoClaims();
        }

        /// <summary>
        ///   Setup the grid when initialised
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
          // Configures the row selectors when the grid layout is first built.
          GridInit.InitRowSelectors(e);
        }

        #region GridInteraction
        private void mainGrid_AfterCellListCloseUp(object sender, CellEventArgs e) {
          // Clearing the active cell after a dropdown list closes takes the grid out of edit mode
          // on that cell.
          mainGrid.ActiveCell = null;
        }

        private void mainGridCommentEditor_BeforeEditorButtonDropDown(object sender, BeforeEditorButtonDropDownEventArgs e) {
          // Loads the active cell's text into the popup editor before it opens; this needs an
          // active cell.
          mainGridCommentPopupEditor.CommentText = mainGrid.ActiveCell.Value.ToString();
        }

        private void mainGridCommentEditor_AfterEditorButtonCloseUp(object sender, EditorButtonEventArgs e) {
          // Writes the edited comment text back into the same active cell when the popup closes.
          mainGrid.ActiveCell.Value = mainGridCommentPopupEditor.CommentText;
        }
        #endregion
    }
}
