/*
 * Loads work-in-progress records into mainGrid without blocking the UI. DoFill runs on a worker
 * thread. It queries class-of-work rows from SQL or Access and, for each, optionally that row's
 * claim entries, then queues one object[] per grid row in fillList under lockObj. On the UI
 * thread, progressTimer_Tick reads max and current under progressLock, moves queued rows into
 * workDataSource through FillSource and calls CompleteLoad once loadComplete is set. The Stop
 * button sets stopLoad, which the worker checks between class-of-work rows. Selecting a client row
 * passes its contract number and UFN to ClientSelectMediator and moves the highlight to that
 * client.
 */
using TeldaLin;
using MelbeNor;
using MelbeNor.WipSetTableAdapters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MelbeNor {
	public partial class WipForm : Form {



		#region FormElements
		protected string reportName;
		/// <summary>
		/// Stays true until the worker meets an outer row whose contract number differs from the
		/// first one seen; CompleteLoad passes it to LayoutManagementReport.
		/// </summary>
		protected bool singleContractNo=true;
		protected string currentContractNo;
		protected string currentUfn;
		protected int archiveType;
		protected string lastContractNo="";
		/// <summary>
		/// Minutes given to fixed-fee entries whose description contains "Routine". It stays 6 when
		/// telStr does not convert; a null telStr converts to 0.
		/// </summary>
		protected int telTime = 6;
		protected DateTime endDate;
		protected IEnumerable<string> hiddenFields;
		protected IEnumerable<string> groupBy;
		protected IEnumerable<string> summationFields;

		protected Thread fillThread;
		protected bool progressStarted;
		/// <summary>
		/// -1 until the worker has counted the outer rows, then that count plus 2, which becomes
		/// the progress bar's Maximum: 10 rows give 12.
		/// </summary>
		protected int max=-1;
		/// <summary>
		/// Raised after each outer row, so after 10 rows it is 11, still within a Maximum of 12.
		/// </summary>
		protected int current=1;
		protected bool loadComplete;
		protected bool stopLoad;
		protected object progressLock=new object();
		/// <summary>
		/// Holds only the most recent query failure, because later failures overwrite it.
		/// CompleteLoad shows it once loading ends.
		/// </summary>
		protected string fillError="";
		public WipForm(string reportName, string currentContractNo, string currentUfn,int archiveType,DateTime endDate,string telStr,IEnumerable<string> hiddenFields,IEnumerable<string> groupBy,IEnumerable<string> summationFields) {
			this.archiveType=archiveType;
			// Moves the end date to 23:59:59 so that entries at any time on that day fall inside
			// the range passed to the class-of-work query.
			this.endDate=new DateTime(endDate.Year,endDate.Month,endDate.Day,23,59,59);
			this.groupBy=groupBy;
			this.hiddenFields=hiddenFields;
			this.summationFields=summationFields;
			this.currentContractNo=currentContractNo;
			this.currentUfn=currentUfn;
			this.reportName=reportName;
			try {
				telTime=Convert.ToInt32(telStr);
			} catch (Exception e) {
				DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to convert letter time to minutes: "+e.Message);
			}

			InitializeComponent();
		}

		private void WipForm_Load(object sender,EventArgs e) {
			Text=reportName;
			// Replaced by gridCaption when CompleteLoad runs.
			mainGrid.Text=reportName;

			//variable showHide
			ValreRo.UltraShowHideColumnItem.Populate(showHideControl,mainGrid.DisplayLayout.Bands[0].Columns);


			FillGrid();
		}



		private void printButton_Click(object sender,EventArgs e) {
			// Print preview raises InitializePrintPreview, where the user picks a printer or
			// cancels.
			mainGrid.PrintPreview(Infragistics.Win.UltraWinGrid.RowPropertyCategories.All);
		}

		private void exportButton_Click(object sender,EventArgs e) {
			string fileName="";
			try {
				// Export runs only when Show returns true; the chosen path comes back through
				// fileName.
				if(ValreRo.FileSaver.Show("Export","xls","xls files (*.xls)|*.xls|All files (*.*)|*.*||",ref fileName,"")) {
					Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter excelExporter=new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
					excelExporter.Export(mainGrid,fileName);
				}
			} catch(Exception ex) {
				DiagnosticsMediator.Show("Unable to select file name: "+ex.Message);
			}
		}

		private void saveLayoutButton_Click(object sender,EventArgs e) {
			string fileName="";
			if(ValreRo.FileSaver.Show("Save Layout","DLW.lay","Lay Files (*.WIP.lay)|*.WIP.lay|All files (*.*)|*.*||",ref fileName,"")) {
				// FileMode.Create overwrites an existing file. Every property category of the
				// layout is written.
				FileStream f=new FileStream(fileName,FileMode.Create);
				f.Seek(0,SeekOrigin.Begin);
				mainGrid.DisplayLayout.Save(f,Infragistics.Win.UltraWinGrid.PropertyCategories.All);
				f.Close();
			}
		}

		private void loadLayoutButton_Click(object sender,EventArgs e) {

			using(OpenFileDialog dlg=new OpenFileDialog()) {
				dlg.Title="Load Layout";
				dlg.DefaultExt="WIP.lay";
				dlg.Filter="Lay Files (*.WIP.lay)|*.WIP.lay|All files (*.*)|*.*";

				if(dlg.ShowDialog()==DialogResult.OK) {
					try {
						// Any failure while opening or parsing the layout file is reported in a
						// message rather than thrown.
						FileStream f=new FileStream(dlg.FileName,FileMode.OpenOrCreate);
						f.Seek(0,SeekOrigin.Begin);
						mainGrid.DisplayLayout.Load(f);
						f.Close();
					} catch(Exception ex) {
						DiagnosticsMediator.Show("Unable to loadLayout file: "+ex.Message);
					}
				}
			}
		}
		#endregion



		#region DataHandling
		/// <summary>
		/// Rows currently highlighted as the selected client, filled by ColorReportClient through
		/// its out parameter; selectClientButton_Click resets their colour before highlighting
		/// another client.
		/// </summary>
		protected List<Infragistics.Win.UltraWinGrid.UltraGridRow> currentClientRows=new List<Infragistics.Win.UltraWinGrid.UltraGridRow>();
		/// <summary>
		/// Runs on the UI thread from the timer. The timer is stopped first so no later tick
		/// re-enters. FillSource then adds the rows queued since the last tick, before colouring
		/// and layout need them.
		/// </summary>
		protected void CompleteLoad() {
			progressTimer.Enabled=false;
			mainGrid.Text=gridCaption;
			FillSource();

			ValreRo.GridHelper.ColorReportClient(mainGrid.Rows,currentContractNo,currentUfn,"Contract No","UFN","Archived",null,out currentClientRows,false);

			// Hides the progress bar and Stop button, which have no use once loading ends.
			topLayout.Hide();
			ValreRo.GridHelper.LayoutManagementReport(mainGrid,hiddenFields,groupBy,summationFields,singleContractNo);

			printButton.Enabled=true;
			exportButton.Enabled=true;
			saveLayoutButton.Enabled=true;
			loadLayoutButton.Enabled=true;
			exitButton.Enabled=true;

			if(fillError.Length>0) {
				DiagnosticsMediator.Show(fillError);
			}
		}


		/// <summary>
		/// The worker touches only fillList and the locked counters. Only the timer, on the UI
		/// thread, adds rows to workDataSource.
		/// </summary>
		private void FillGrid() {
			fillThread=new Thread(new ThreadStart(DoFill));
			fillThread.Start();
			progressTimer.Enabled=true;
		}
		protected string gridCaption="Unknown report.";
		protected List<object[]> fillList=new List<object[]>();
		protected object lockObj=new object();
		/// <summary>
		/// Holding lockObj stops the worker from appending while the list is drained. Clearing the
		/// list keeps each row from being added twice.
		/// </summary>
		protected void FillSource() {
			lock(lockObj) {
				foreach(object[] o in fillList) {
					workDataSource.Rows.Add(o);
				}
				fillList.Clear();
			}
		}
		/// <summary>
		/// Runs on the worker thread. The lambdas share the captured locals. ParseOuterRow sets the
		/// client-level values that repeat on every row of that class of work. ParseInnerRow resets
		/// the per-entry values and always ends with FillDataRow, so each claim entry, or one
		/// placeholder when there is none, becomes exactly one grid row.
		/// </summary>
		private void DoFill() {

			#region Variables
			int claimClass=0;
			string ufn="?",contractNo="?",officeCode="?",surname="?",firstName="?",description="Unknown";
			DateTime? ufnDate=null,date=null;
			int? fixedFee=null,costType=null,hr=null,min=null,mileage=null,recordID=null,workStationID=null;
			double? hrDec=null,value=null,rate=null,cost=null,enhancedP=null;
			bool? archived=false,enhanced=null;
			// Claim entries are fetched only when RecordID is not hidden. Otherwise each class of
			// work yields a single "NO TIME RECORDED" row.
			bool isRaw=(hiddenFields==null || !hiddenFields.Contains("RecordID"));

			//temp variables
			int tempInt;
			double tempDouble;

			Action FillDataRow=()=> {
				lock(lockObj) {
					try {
						// The value order must match the column order of workDataSource, all 23
						// columns from Contract No to WorkstationID.
						fillList.Add(new object[] { contractNo,ufn,officeCode,surname,firstName,claimClass,archived,ufnDate,date,description,
						hr,min,hrDec,costType,value,fixedFee,rate,cost,mileage,enhanced,enhancedP,recordID,workStationID});
					} catch(Exception e) {
						System.Diagnostics.Trace.WriteLine("Exception in FillDataRow: "+e.Message);
					}
				}
			};
			DataRow parseOuterRow=null,parseInnerRow=null;

			Action ParseOuterRow=()=> {
				// Resetting to defaults first means a row that throws part-way keeps "?" or null
				// for the fields not yet read, rather than the previous row's values.
				claimClass=0;
				ufn=contractNo=officeCode=surname=firstName="?";
				ufnDate=null;
				archived=false;
				try {
					//outer row data
					ufn=parseOuterRow["UFN"].ToString();
					contractNo=parseOuterRow["ContractNo"].ToString();
					// The first contract number seen becomes the reference that all later rows are
					// compared against.
					if(lastContractNo=="") { lastContractNo=contractNo; }
					if(singleContractNo && lastContractNo!=contractNo) {
						singleContractNo=false;
					}
					if(parseOuterRow["UFNDate"]!=DBNull.Value) {
						ufnDate=Convert.ToDateTime(parseOuterRow["UFNDate"]);
					}
					if(parseOuterRow["OfficeClientCode"]!=DBNull.Value) {
						officeCode=parseOuterRow["OfficeClientCode"].ToString();
					}
					if(parseOuterRow["Surname"]!=DBNull.Value) {
						surname=parseOuterRow["Surname"].ToString();
					}
					if(parseOuterRow["FirstName"]!=DBNull.Value) {
						firstName=parseOuterRow["FirstName"].ToString();
					}
					// A DBNull ClaimClass throws here. The catch then leaves claimClass 0 and
					// archived false.
					claimClass=Convert.ToInt32(parseOuterRow["ClaimClass"]);
					if(parseOuterRow["ClientDetailsArchive"]!=DBNull.Value) {
						archived=Convert.ToBoolean(parseOuterRow["ClientDetailsArchive"]);
					}
				} catch(Exception e) {
					System.Diagnostics.Trace.WriteLine("Exception in ParseOuterRow: "+e.Message);
				}
			};


			Action ParseInnerRow=()=> {
				date=null;
				fixedFee=costType=hr=min=mileage=recordID=workStationID=null;
				hrDec=value=rate=cost=enhancedP=null;
				enhanced=null;
				description="Unknown";
				if(parseInnerRow!=null) {
					try {
						if(parseInnerRow["Date"]!=DBNull.Value) {
							date=Convert.ToDateTime(parseInnerRow["Date"]);
						}
						if(parseInnerRow["CostDescription"]!=DBNull.Value) {
							description=parseInnerRow["CostDescription"].ToString();
						}
						if(parseInnerRow["TimeTakenHr"]!=DBNull.Value) {
							tempInt=Convert.ToInt32(parseInnerRow["TimeTakenHr"]);
							// Zero hours leave hr and hrDec null rather than 0.
							if(tempInt>0) {
								hr=tempInt;
								hrDec=tempInt;
							}
						}
						if(parseInnerRow["TimeTakenMin"]!=DBNull.Value) {
							tempInt=Convert.ToInt32(parseInnerRow["TimeTakenMin"]);
							if(tempInt>0) {
								min=tempInt;
								if(hrDec==null) { hrDec=0; }
								// Minutes are added as rounded fractions of an hour: 2 h 45 min
								// gives 2.75, and 20 min alone gives 0.33.
								hrDec=hrDec+(Math.Round(((double)min.Value)/60,2));
							}
						}
						if(parseInnerRow["CostType"]!=DBNull.Value) {
							costType=Convert.ToInt32(parseInnerRow["CostType"]);
						}
						if(parseInnerRow["FixedFee"]!=DBNull.Value) {
							fixedFee=Convert.ToInt32(parseInnerRow["FixedFee"]);
						}
						if(parseInnerRow["Rate"]!=DBNull.Value) {
							tempDouble=Convert.ToDouble(parseInnerRow["Rate"]);
							if(tempDouble>0) {
								rate=tempDouble;
							}
						}
						if(parseInnerRow["Mileage"]!=DBNull.Value) {
							mileage=Convert.ToInt32(parseInnerRow["Mileage"]);
						}
						if(parseInnerRow["Cost"]!=DBNull.Value) {
							tempDouble=Convert.ToDouble(parseInnerRow["Cost"]);
							if(tempDouble>0) {
								cost=tempDouble;
							}
						}
						if(parseInnerRow["Enhanced"]!=DBNull.Value) {
							enhanced=Convert.ToBoolean(parseInnerRow["Enhanced"]);
						}
						if(enhanced==true && parseInnerRow["EnhancedPercentage"]!=DBNull.Value) {
							enhancedP=Convert.ToDouble(parseInnerRow["EnhancedPercentage"]);
						} else if(enhanced==true) {
							enhancedP=0;
						}
						// A value is computed for every cost type except 2 (shown as "Disb."),
						// which keeps a null value.
						if(costType!=null) {
							if(costType!=2) {
								tempDouble=0;
								// A null fixedFee makes the lifted comparison false, so the row is
								// treated as time-based. For fixed-fee rows the rate is the value;
								// "Routine" entries also take telTime as minutes, while hr is left
								// as read.
								if(Convert.ToBoolean(fixedFee>0)) {
									//fixed fee value is rate
									if(description.IndexOf("Routine")>=0) {
										min=telTime;
										hrDec=Math.Round(((double)min.Value)/60,2);
									}
									value=Convert.ToDouble(rate);
								} else {
									//values in decimal hours
									value=rate*Convert.ToDouble(hr)+((rate*Convert.ToDouble(min))/60);
								}
								if(enhanced==true) {
									// An enhancement of 25% turns 90 into 112.5.
									value=value*(1+((double)enhancedP.Value/100));
								}
								// Rounds to whole pence: 112.567 becomes 11257 / 100 = 112.57. A
								// null value converts to 0, so entries without a rate show 0.
								value=Convert.ToDouble(Convert.ToInt32(value*100))/100;
							}
						}
						if(parseInnerRow["RecordID"]!=DBNull.Value) {
							recordID=Convert.ToInt32(parseInnerRow["RecordID"]);
						}
						if(parseInnerRow["WorkStationID"]!=DBNull.Value) {
							workStationID=Convert.ToInt32(parseInnerRow["WorkStationID"]);
						}
					} catch(Exception e) {
						System.Diagnostics.Trace.WriteLine("Exception in ParseInnerRow: "+e.Message);
					}
				} else {
					// Placeholder row for a class of work that has no claim entries, or whose
					// entries were not fetched.
					description="NO TIME RECORDED";
				}
				// Called even after a caught parse error, so a faulty entry still yields a row of
				// partial data.
				FillDataRow();
			};

			#endregion

			gridCaption=reportName;
			gridCaption+=" for case open before "+endDate.ToShortDateString()+" and not concluded before this date.";

			using(WipSet wipSet=new WipSet()) {
				// Lets the typed tables take rows that break the dataset's constraints instead of
				// throwing.
				wipSet.EnforceConstraints=false;
				if(ValreRo.DatabaseConnectionInfo.SqlDb) {

					#region SQL
					using(SqlWipClassOfWorkTableAdapter classOfWorkTableAdapter=new SqlWipClassOfWorkTableAdapter()) {
						classOfWorkTableAdapter.Connection.ConnectionString=ValreRo.DatabaseConnectionInfo.ConnectionString;
						classOfWorkTableAdapter.ClearBeforeFill=true;
						using(SqlWipClaimsTableAdapter claimsTableAdapter=new SqlWipClaimsTableAdapter()) {
							claimsTableAdapter.Connection.ConnectionString=ValreRo.DatabaseConnectionInfo.ConnectionString;
							claimsTableAdapter.ClearBeforeFill=true;

							try {
								// If this fails, the error is kept and the loop below runs over
								// whatever rows did load.
								classOfWorkTableAdapter.Fill(wipSet.SqlWipClassOfWork,endDate,endDate,(archiveType>0),(archiveType==1));
							} catch(Exception ex) {
								fillError="Unable to return all records: "+ex.Message;
							}
							lock(progressLock) {
								// Publishing max lets the timer start the progress bar.
								max=wipSet.SqlWipClassOfWork.Rows.Count+2;
							}
							//loop classOfWork (outer loop)
							foreach(DataRow or in wipSet.SqlWipClassOfWork.Rows) {
								//set current values
								parseOuterRow=or;
								ParseOuterRow();

								//now loop all claims records (inner) for this wip class of work detail
								//1. in case the query joins (unnecessary as need class of work for list) and we only want to repeat outer (cow data) for every inner (claims data) record
								//2. in case there are no claims for particular cow - we may need to handle this later
								if(isRaw) {
									try {
										// ClearBeforeFill, set above, means the claims table holds
										// only this outer row's entries.
										claimsTableAdapter.Fill(wipSet.SqlWipClaims,or["UFN"].ToString(),or["ContractNo"].ToString(),Convert.ToInt32(or["ClaimClass"]));
									} catch(Exception ex) {
										fillError="Unable to return all records: "+ex.Message;
									}
									if(wipSet.SqlWipClaims.Rows.Count>0) {
										foreach(DataRow ir in wipSet.SqlWipClaims.Rows) {
											parseInnerRow=ir;
											ParseInnerRow();
										}
									} else {
										parseInnerRow=null;
										ParseInnerRow();
									}
								} else {
									parseInnerRow=null;
									ParseInnerRow();
								}
								// Stop is checked only between outer rows, so the current class of
								// work always finishes. Loading still completes normally with the
								// rows queued so far.
								lock(progressLock) {
									current++;
									if(stopLoad) {
										break;
									}
								}
							}
						}
					}
					#endregion

				} else {

					#region Access
					// Same steps as the SQL branch, using the Access tables and adapters.
					using(AccessWipClassOfWorkTableAdapter classOfWorkTableAdapter=new AccessWipClassOfWorkTableAdapter()) {
						classOfWorkTableAdapter.Connection.ConnectionString=ValreRo.DatabaseConnectionInfo.ConnectionString;
						classOfWorkTableAdapter.ClearBeforeFill=true;
						using(AccessWipClaimsTableAdapter claimsTableAdapter=new AccessWipClaimsTableAdapter()) {
							claimsTableAdapter.Connection.ConnectionString=ValreRo.DatabaseConnectionInfo.ConnectionString;
							claimsTableAdapter.ClearBeforeFill=true;
							try {
								classOfWorkTableAdapter.Fill(wipSet.AccessWipClassOfWork,endDate,endDate,(archiveType>0),(archiveType==1));
							} catch(Exception ex) {
								fillError="Unable to return all records: "+ex.Message;
							}
							lock(progressLock) {
								max=wipSet.AccessWipClassOfWork.Rows.Count+2;
							}
							//loop classOfWork (outer loop)
							foreach(DataRow or in wipSet.AccessWipClassOfWork.Rows) {
								//set current values
								parseOuterRow=or;
								ParseOuterRow();

								//now loop all claims records (inner) for this wip class of work detail
								//1. in case the query joins (unnecessary as need class of work for list) and we only want to repeat outer (cow data) for every inner (claims data) record
								//2. in case there are no claims for particular cow - we may need to handle this later
								if(isRaw) {
									try {
										claimsTableAdapter.Fill(wipSet.AccessWipClaims,or["UFN"].ToString(),or["ContractNo"].ToString(),Convert.ToInt32(or["ClaimClass"]));
									} catch(Exception ex) {
										fillError="Unable to return all records: "+ex.Message;
									}
									if(wipSet.AccessWipClaims.Rows.Count>0) {
										foreach(DataRow ir in wipSet.AccessWipClaims.Rows) {
											parseInnerRow=ir;
											ParseInnerRow();
										}
									} else {
										parseInnerRow=null;
										ParseInnerRow();
									}
								} else {
									parseInnerRow=null;
									ParseInnerRow();
								}
								lock(progressLock) {
									current++;
									if(stopLoad) {
										break;
									}
								}
							}
						}
					}
					#endregion
				}
				gridCaption+=" Created on "+DateTime.Now.ToShortDateString()+" at "+DateTime.Now.ToShortTimeString();
				lock(progressLock) {
					// Set last, so the timer sees it only after every row is queued and the
					// caption is complete.
					loadComplete=true;
				}
			}
		}
		#endregion

		
		#region ProgressHandling

		/// <summary>
		/// Before the worker has counted rows, max is -1 and a tick does nothing. Once max is
		/// positive the bar's range is set on that tick. Later ticks move queued rows into the grid
		/// and advance the bar.
		/// </summary>
		private void progressTimer_Tick(object sender,EventArgs e) {
			int maxTemp,curTemp;
			if(!progressStarted) {
				maxTemp=0;
				lock(progressLock) {
					maxTemp=max;
				}
				if(maxTemp==0) {
					//something went wrong - load just continue as per load complete at this point
					CompleteLoad();
					return;
				}
				if(maxTemp>0) {
					//start progress indicator
					loadProgressBar.Minimum=0;
					loadProgressBar.Maximum=maxTemp;
					progressStarted=true;
				}

			} else {
				FillSource();
				curTemp=1;
				lock(progressLock) {
					curTemp=current;
				}
				// Keeps the bar's Value within the Maximum set earlier.
				if(curTemp<=loadProgressBar.Maximum) {
					loadProgressBar.Value=curTemp;
				}
				// Rows queued after the FillSource call above are still added, because
				// CompleteLoad drains the list again.
				if(loadComplete) {
					CompleteLoad();
				}
			}
		}

		private void stop_Click(object sender,EventArgs e) {
			lock(progressLock) {
				// Read by the worker after each outer row under the same lock.
				stopLoad=true;
			}
		}
		#endregion

		#region Layout Options

		//let the user choose the printer before the preview is shown
		private void mainGrid_InitializePrintPreview(object sender,Infragistics.Win.UltraWinGrid.CancelablePrintPreviewEventArgs e) {
			PrintDialog printDialog = new PrintDialog();
			// Cancelling the printer dialog cancels the preview as well.
			if(printDialog.ShowDialog()==DialogResult.OK) {
				e.PrintDocument.PrinterSettings=printDialog.PrinterSettings;
			} else {
				e.Cancel=true; //cancel
			}
		}
		#endregion


		#region Client Select
		private void selectClientButton_Click(object sender,EventArgs e) {
			// Selection needs exactly one row with cells that is not archived; these checks match
			// the ones that enable the button.
			if(mainGrid.Selected.Rows.Count!=1) {
				DiagnosticsMediator.Show("Please select a single client");
				return;
			} else if(mainGrid.Selected.Rows[0].Cells==null) {
				DiagnosticsMediator.Show("Please select a row with a client UFN and Contract No.");
				return;
			} else if(Convert.ToBoolean(mainGrid.Selected.Rows[0].Cells["Archived"].Value)) {
				DiagnosticsMediator.Show("Archived clients cannot be selected");
				return;
			}
			string contractNo=mainGrid.Selected.Rows[0].Cells["Contract No"].Value.ToString();
			string ufn=mainGrid.Selected.Rows[0].Cells["UFN"].Value.ToString();
			// A false result means no consumer found this client, so the highlight is left
			// unchanged.
			if(!ValbeRia.ClientSelectMediator.Instance.UpdateConsumers(contractNo,ufn)) {
				DiagnosticsMediator.Show("The client could not be found, Has the client been deleted?");
				return;
			}
			//remove current client colour
			foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in currentClientRows) {
				// Restores the previous client's rows to a pale green. ColorReportClient then
				// highlights the new client's rows and fills currentClientRows again.
				row.Appearance.BackColor=Color.FromArgb(204,255,204);
			}
			currentClientRows.Clear();
			currentUfn=ufn;
			currentContractNo=contractNo;
			ValreRo.GridHelper.ColorReportClient(mainGrid.Rows,currentContractNo,currentUfn,"Contract No","UFN","Archived",null,out currentClientRows,true);
		}

		private void mainGrid_AfterSelectChange(object sender,Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e) {
			// Disabled first, then enabled only for a single non-archived row with cells.
			selectClientButton.Enabled=false;
			if(mainGrid.Selected.Rows.Count==1 && mainGrid.Selected.Rows[0].Cells!=null) {
				if(!Convert.ToBoolean(mainGrid.Selected.Rows[0].Cells["Archived"].Value)) {
					selectClientButton.Enabled=true;
				}
			}
		}
		#endregion

		private void WipForm_KeyDown(object sender,KeyEventArgs e) {
			if(e.Control && e.KeyCode==Keys.E) {
				// Ctrl+E works through ReportGridExport even while exportButton is still disabled
				// during loading.
				ReportGridExport.Export(mainGrid);
			}
		}

		private void expandButton_Click(object sender,EventArgs e) {
			// Passing true expands nested group rows as well as top-level ones.
			mainGrid.Rows.ExpandAll(true);
		}

		private void collapseButton_Click(object sender,EventArgs e) {
			mainGrid.Rows.CollapseAll(true);
		}
	}
}
