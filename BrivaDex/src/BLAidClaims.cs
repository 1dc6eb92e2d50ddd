/*
 * Exposes a facade with a fixed interop GUID through which a host application pushes its settings
 * into the shared Globals instance and then opens dialogs, reports and document tools. SetGlobals
 * copies the host's values into Globals, FeeEarnerProvider and DatabaseConnectionInfo, and the
 * getters read them back. ShowFrame, LoadReport and ViewUDCC open modal forms that read that same
 * state, and each ends by calling SaveGlobals. LoadReport temporarily replaces the client UFN and
 * contract number in Globals with its own arguments and restores them afterwards. Most other
 * methods forward directly to DocInfo, MultiInfo, PurgeDocs, Security and settings helpers.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;

using ValbeRia;
using AlbeZo;
using ZalraTro;
using BLAidSupplierDetailsInterface;
using TeldaLin;
using ValreRo;
using MelveTra;
using System.Threading;

namespace BrivaDex
{
	/// <summary>
	/// Provide claim management services to other applications (e.g. putting data and cost information into Claim Manager.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("7A8F5019-D8E2-4023-B3AA-F5FC0D79575F")]
	public class BLAidClaims : IBLAidClaims
	{
		/// <summary>
		/// Shared Globals reference taken at construction. ViewUDCC may replace it with the
		/// wizard's instance, while ShowFrame reads Globals.GetInstance() directly, so the two can
		/// differ after ViewUDCC.
		/// </summary>
		private Globals globals;
		/// <summary>
		/// Holds the last ViewUDCC result from the moment the dialog closes until the method
		/// returns.
		/// </summary>
		private string ResultString;

		public BLAidClaims()
		{
			// State is not held per object. All values below are read from and written to the
			// Globals instance obtained here.
			globals = Globals.GetInstance();

		}


		/// <summary>
		/// The getters return values last stored by SetGlobals, or changed since through Globals
		/// and FeeEarnerProvider. Eight of the eleven getters also write the value to Trace.
		/// </summary>
		public int GetClaimClass()
		{
			return globals.m_ClaimClass;
		}

		public string GetClientContractNo()
		{
			Trace.WriteLine("GetClientContractNo: " + globals.m_ClientContractNo);
			return globals.m_ClientContractNo;
		}
		
		public string GetClientUFN()
		{
			Trace.WriteLine("GetClientUFN: " + globals.m_ClientUFN);
			return globals.m_ClientUFN;
		}
		
		public string GetDefaultEarner() 
		{
			Trace.WriteLine("GetEarner: " + FeeEarnerProvider.Instance.DefaultFeeEarner);
			return FeeEarnerProvider.Instance.DefaultFeeEarner;
		}

		public string GetDefaultAgent()
		{
			// Logged with the same "GetEarner" label as GetDefaultEarner, so trace output does not
			// tell the two apart.
			Trace.WriteLine("GetEarner: " + FeeEarnerProvider.Instance.DefaultAgent);
			return FeeEarnerProvider.Instance.DefaultAgent;
		}
		
		public string GetFirstName()
		{
			Trace.WriteLine("GetFirstName: " + globals.m_FirstName);
			return globals.m_FirstName;
		}

		public bool GetAlternativeFileSave()
		{
			Trace.WriteLine("AlternativeFileSave: " + globals.m_AlternativeFileSave.ToString());
			return globals.m_AlternativeFileSave;
		}
		
		public string GetOfficeClientCode()
		{
			return globals.m_OfficeClientCode;
		}
		
		public int GetRecordID()
		{
			return globals.m_RecordID;
		}
		
		public string GetSurname()
		{
			Trace.WriteLine("GetSurname: " + globals.m_Surname);
			return globals.m_Surname;
		}

		public int GetUpdateType()
		{
			Trace.WriteLine("UpdateType " + globals.UpdateType);
			return globals.UpdateType;
		}

		
		/// <summary>
		/// Opens the report named by ReportName as a modal dialog. Known names get a specific form,
		/// and any other name falls back to ReportView. Param1 to Param6 are packed into Params and
		/// read by index: [0] and [1] are start and end dates, [2] is passed through as text, and
		/// [4] is the workstation ID. [3] and [5] reach only ReportView. Name comparisons are exact
		/// and case-sensitive.
		/// </summary>
		public void LoadReport(string Path, string ReportName, string UFN, string ContractNo, string Param1, string Param2, string Param3, string Param4, string Param5, string Param6, bool addToClientDocs)
		{
			string[] Params = { Param1, Param2, Param3, Param4, Param5, Param6 };

			// The host's UFN and contract number are swapped for the report's values while it
			// runs. They are put back once the report has closed.
			string savedUFN = globals.m_ClientUFN;
			string savedContractNo = globals.m_ClientContractNo;
			globals.m_ClientUFN = UFN;
			globals.m_ClientContractNo = ContractNo;

			if (ReportName == "PBWD_RAW")
			{
                // No parameters or swapped values are passed to this form.
                using (MelbeNor.PbwdForm raw = new MelbeNor.PbwdForm())
                {
                    raw.ShowDialog();
                }
			}
			else if ((ReportName == "Date of Last Work") || (ReportName == "Lack of Movement") || (ReportName == "Awaiting Payment")
				   || (ReportName == "Opened Cases") || (ReportName == "Closed Cases") || (ReportName == "Closed Cases by Police Station") || (ReportName == "Cases for Submission"))
			{
				int workstationID = 0;
				// Convert.ToInt32 turns a null Params[4] into 0.
				workstationID = Convert.ToInt32(Params[4]);
				DateTime fromDate = new DateTime(1900, 01, 01);
				DateTime toDate = DateTime.Now;
				// Both dates are parsed with the current culture. If Params[0] fails, both keep
				// their defaults (the fixed early start and now). If only Params[1] fails, the
				// parsed start is kept and the end stays now. The failure is only traced, so the
				// report still opens.
				try
				{
					fromDate = Convert.ToDateTime(Params[0]);
					toDate = Convert.ToDateTime(Params[1]);
				}
				catch (Exception ex)
				{
					Trace.WriteLine("LoadReport date conversion exception: " + ex.Message);
				}
				
				bool? completeCasesOnly = null;
				MelbeNor.DateOfLastWorkQueryType queryType = MelbeNor.DateOfLastWorkQueryType.DATE_OF_LAST_WORK;
				string[] hiddenFields = null;
				string[] groupBy = null;
                // Reports with no case here keep the defaults: the DATE_OF_LAST_WORK query,
                // complete-only left null, and no hidden or grouped fields.
                switch (ReportName)
                {
                    case "Date of Last Work":
                        break;
                    case "Lack of Movement":
                        completeCasesOnly = false;
                        break;
                    case "Awaiting Payment":
                        queryType = MelbeNor.DateOfLastWorkQueryType.AWAITING_PAYMENT;
                        hiddenFields = new string[] { "TimeRecorded", "DateOfLastRecord" };
                        break;
                    case "Cases for Submission":
                        queryType = MelbeNor.DateOfLastWorkQueryType.CASES_FOR_SUBMISSION;
                        hiddenFields = new string[] { "TimeRecorded", "DateOfLastRecord" };
                        break;
                    case "Opened Cases":
                        hiddenFields = new string[] { "TimeRecorded", "DateOfLastRecord" };
                        break;
                    case "Closed Cases":
                        queryType = MelbeNor.DateOfLastWorkQueryType.CLOSED_CASES;
                        break;
                    case "Closed Cases by Police Station":
                        queryType = MelbeNor.DateOfLastWorkQueryType.CLOSED_CASES;
                        groupBy = new string[] { "PoliceCourtID" };
                        break;
                }

				// The contract and UFN passed here are the swapped-in caller values, not the
				// host's.
				using (MelbeNor.DateOfLastWorkForm form = new MelbeNor.DateOfLastWorkForm(ReportName, globals.m_ClientContractNo, globals.m_ClientUFN, workstationID, fromDate, toDate, completeCasesOnly, queryType, hiddenFields, groupBy, null))
				{
					form.ShowDialog();
				}
			}
			else if ((ReportName == "Client and Fee Earner Summary") || (ReportName == "All Work Between 2 Dates") || (ReportName == "CostPerCase") || (ReportName == "ClientList") || (ReportName == "Fee Earner Summary") || (ReportName == "Fee Earner and Client Summary"))
			{
				DateTime fromDate = DateTime.Now;
				DateTime toDate = DateTime.Now;
				int workstationIDNo = 0;

				// Dates here are cut from fixed character offsets rather than parsed: the year is
				// at 0-3, then two-digit month, day, hour, minute and second at 6, 10, 14, 18 and
				// 22. That fits a layout like "YYYY, MM, DD, hh, mm, ss" with two-character
				// separators. A short or non-numeric string throws and the message is shown, but
				// the report still opens. Because the workstation is parsed last, it stays 0
				// whenever a date fails, and an unparsed date stays now.
				try
				{
					fromDate = new DateTime(Convert.ToInt32(Params[0].Substring(0, 4)), Convert.ToInt32(Params[0].Substring(6, 2)), Convert.ToInt32(Params[0].Substring(10, 2)),
						Convert.ToInt32(Params[0].Substring(14, 2)), Convert.ToInt32(Params[0].Substring(18, 2)), Convert.ToInt32(Params[0].Substring(22, 2)));
					toDate = new DateTime(Convert.ToInt32(Params[1].Substring(0, 4)), Convert.ToInt32(Params[1].Substring(6, 2)), Convert.ToInt32(Params[1].Substring(10, 2)),
						Convert.ToInt32(Params[1].Substring(14, 2)), Convert.ToInt32(Params[1].Substring(18, 2)), Convert.ToInt32(Params[1].Substring(22, 2)));
					workstationIDNo = Convert.ToInt32(Params[4]);
                }
                catch (Exception ex)
                {
					DiagnosticsMediator.Show("Failed to parse parameters correctly: " + ex.Message);
				}

				// CostPerCase and ClientList skip this block and use their own forms below.
				// ClientList receives no workstation ID.
				if ((ReportName == "Client and Fee Earner Summary") || (ReportName == "All Work Between 2 Dates") || (ReportName == "Fee Earner Summary") || (ReportName == "Fee Earner and Client Summary"))
				{
					IEnumerable<string> groupBy = null;
					IEnumerable<string> summationFields = null;

					// "All Work Between 2 Dates" has no case here, so it is shown with null groupBy
					// and summationFields.
					switch (ReportName)
					{
                        // Field names here must match the Awb2dForm data columns. All three
                        // summaries total WorkValue and DecimalHours and differ only in grouping
                        // order.
                        case "Client and Fee Earner Summary":
						    groupBy = new string[] { "ContractNo", "UFN", "EarnerReference", "CostType" };
							summationFields = new string[] { "WorkValue", "DecimalHours" };
							break;
                        case "Fee Earner Summary":
							groupBy = new string[] { "EarnerReference", "CostType" };
							summationFields = new string[] { "WorkValue", "DecimalHours" };
							break;
                        case "Fee Earner and Client Summary":
							groupBy = new string[] { "ContractNo", "EarnerReference", "UFN", "CostType" };
							summationFields = new string[] { "WorkValue", "DecimalHours" };
							break;
                        default:
							break;
					}

					// Params[2] is handed to the form as raw text.
					using (MelbeNor.Awb2dForm form = new MelbeNor.Awb2dForm(ReportName, globals.m_ClientContractNo, globals.m_ClientUFN, workstationIDNo, fromDate, toDate, Params[2],
						null, groupBy, summationFields))
					{
						form.ShowDialog();
					}
				}
				else if (ReportName == "ClientList")
				{
					using (MelbeNor.ClientListForm cpc = new MelbeNor.ClientListForm(globals.m_ClientContractNo, globals.m_ClientUFN, fromDate, toDate))
					{
						cpc.ShowDialog();
					}
				}
                else if (ReportName == "CostPerCase")
                {
					using (MelbeNor.CostPerCaseForm cpc = new MelbeNor.CostPerCaseForm(globals.m_ClientContractNo, globals.m_ClientUFN, fromDate, toDate, workstationIDNo))
					{
						cpc.ShowDialog();
					}
				}
			}
            else if ((ReportName == "Work in Progress") || (ReportName == "Open Cases"))
			{
				DateTime fromDate = DateTime.Now;
				int workstationID = 0;

				try
				{
					// These reports take their single date from Params[1], and Params[0] is
					// ignored. Offsets and failure handling are the same as in the branch above.
					fromDate = new DateTime(Convert.ToInt32(Params[1].Substring(0, 4)), Convert.ToInt32(Params[1].Substring(6, 2)), Convert.ToInt32(Params[1].Substring(10, 2)),
						Convert.ToInt32(Params[1].Substring(14, 2)), Convert.ToInt32(Params[1].Substring(18, 2)), Convert.ToInt32(Params[1].Substring(22, 2)));

					workstationID = Convert.ToInt32(Params[4]);
				}
                catch (Exception ex)
                {
					DiagnosticsMediator.Show("Failed to parse parameters correctly: " + ex.Message);
				}

                if ((ReportName == "Work in Progress") || (ReportName == "Open Cases"))
				{
					string[] groupBy = null;
					string[] summationFields = null;
					IEnumerable<string> hiddenFields = null;
					switch (ReportName)
					{
                        case "Work in Progress":
							// Grouping and summation here use display column names with spaces,
							// unlike the field names in the Awb2d branch.
							groupBy = new string[] {"Contract No", "UFN", "Cost Type"};
							summationFields = new string[] {"Value", "Hr (Dec)"};
							break;
                        case "Open Cases":
                            groupBy = new string[] { "Contract No" };
                            // Open Cases groups by contract only and hides all of these columns.
                            hiddenFields = new string[] { "Date", "Description", "Hr", "Min", "Hr (Dec)", "Cost Type", "Value", "Fixed Fee", "Rate", "Mileage", "Cost", "Enhanced", "Enhanced %", "RecordID", "WorkstationID" };
							break;
                        default:
							break;
					}
					using (MelbeNor.WipForm form = new MelbeNor.WipForm(ReportName, globals.m_ClientContractNo, globals.m_ClientUFN, workstationID, fromDate, Params[2],
						hiddenFields, groupBy, summationFields))
					{
						form.ShowDialog();
					}
				}
			}
			else
			{
				try
				{
					// The ReportView is disposed only when ShowDialog returns normally. If it
					// throws, the message is shown.
					ReportView reportView = new ReportView(globals, ReportName, Params, new ReportLoadingForm(), addToClientDocs);
					// The dialog is owned by the frame stored on Globals, which StatusMessage
					// treats as possibly null.
					reportView.Owner = globals.Frame;
					reportView.ShowDialog();

					reportView.Dispose();
				}
				catch (Exception ex)
				{
					DiagnosticsMediator.Show(ex.Message);
				}
			}

			// Restores the host's UFN and contract saved at the start. This runs after every
			// branch, including ones whose parameter parsing failed.
			globals.m_ClientUFN = savedUFN;
			globals.m_ClientContractNo = savedContractNo;

			SaveGlobals();

		}

		/// <summary>
		/// Runs the installer at path, optionally running it with "/uninstall" first and then
		/// waiting a fixed 10 s. It does not wait for the installer process to exit. Instead it
		/// polls once a second for the cm folder, up to 20 times, then sleeps 2 s more, so the call
		/// blocks for about 2 to 22 s, plus 10 s when uninstalling. A start failure is shown to the
		/// user, not thrown.
		/// </summary>
		public void RunCmInstall(string path, bool uninstallFirst)
        {
            try
            {
                if (uninstallFirst)
                {
                    Process.Start(path, "/uninstall");
                    Thread.Sleep(10000);
                }
                
                Process p = Process.Start(path);

                int count = 0;

                // If the folder already exists, the loop is skipped and only the final 2 s wait
                // applies.
                while ((!System.IO.Directory.Exists(@"C:\Users\All Users\NG\BLAID\cm")) && (count < 20))
                {
                    Thread.Sleep(1000);
                    count++;
                }

                Thread.Sleep(2000);
                
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Show("Software protection installation error: " + e.Message);
            }
        }

    

		/// <summary>
		/// Show Main frame
		/// </summary>
        public void ShowFrame(string id)
        {
            globals.DoUMCLog("BCM-SF-1");
            // Read-only mode is forced when id lacks "BLAID" in any letter case or contains '#'.
            // Nothing here or in SetGlobals clears the flag, so once set it stays on for later
            // calls.
            if (id.ToUpper().IndexOf("BLAID") == -1)
            {
                globals.DoUMCLog("BCM-SF-2.1");
                Globals.GetInstance().m_ReadOnlyLicence = true;
            }

            if (id.Contains("#"))
                Globals.GetInstance().m_ReadOnlyLicence = true;

            if (Globals.GetInstance().m_ReadOnlyLicence)
            {
                DiagnosticsMediator.Show("This version of BLAid will only run in read only mode.\nPlease contact Sample Software Ltd on 01632 960000 if you need to use, or are expecting to already have, the full version of BLAid.\nID: " + id);
            }

            globals.DoUMCLog("BCM-SF-2");

            // The licence mode is pushed to DatabaseConnectionInfo before the frame is created.
            DatabaseConnectionInfo.ReadOnlyLicense = globals.m_ReadOnlyLicence;

			try
			{
				globals.DoUMCLog("BCM-SF-4");
                // The frame is shown modally and disposed on return. A failure to build or show it
                // is logged with its message and shown, and SaveGlobals still runs afterwards.
                using (BLAidFrame bLAidFrame = new BLAidFrame(globals, null))
                {
                    globals.DoUMCLog("BCM-SF-5");
					bLAidFrame.ShowDialog();
                }
			}
            catch (Exception ex)
            {
				globals.DoUMCLog("BCM-SF-6-" + ex.Message);
				DiagnosticsMediator.Show("Failed to create or show BLAid Frame: " + ex.Message);
			}

			SaveGlobals();
		}


		private void SaveGlobals()
		{
			// Ensures the HKCU Software\Pi\BLAid\STATE key chain exists. CreateSubKey opens each
			// key when it is already present.
			RegistryKey regUser = Registry.CurrentUser;
			RegistryKey regSoftware = regUser.CreateSubKey("Software");
			RegistryKey regNewkeyPI = regSoftware.CreateSubKey("Pi");
			RegistryKey regNewkeyProducts = regNewkeyPI.CreateSubKey("BLAid");
			RegistryKey regKey = regNewkeyProducts.CreateSubKey("STATE");
		}

		/// <summary>
		/// Use the contents of the passed in arguments to set all the global values within BLAid. This allows the calling application (for instance Case Manager) to 
		/// tell BLAid to use various setttings. 
		/// Must be called before other BLAID dll functions are called in order to ensure the applications are running in synch.
		/// </summary>
		/// <param name="ApplicationPath">The path for the BLAID application folder</param>
		/// <param name="DataPath">The path for the applications data</param>
		/// <param name="ClientUFN">Client UFN passed into BLAid DLL</param>
		/// <param name="ClientContractNo">Client contract passed into BLAid DLL</param>
		/// <param name="ClaimClass">The CM Claim Class</param>
		/// <param name="OfficeClientCode">Client identifier used in the best BLAid use</param>
		/// <param name="Surname">AP surname used in BLAid files</param>
		/// <param name="FirstName">APfirst name used in BLAid files</param>
		/// <param name="DefaultEarner">Default Fee Earner code</param>
		/// <param name="DefaultAgent">Default Agent</param>
		/// <param name="WorkStationID">Client workstation id</param>
		/// <param name="RecordID">Client record id</param>
		/// <param name="LetterPath">The network path for letters</param>
		/// <param name="LetterPathSaved">The path on your machine for storing letters before saving to network path</param>
		/// <param name="LetterInDB">Whether letters are stored in an MDB file or on the network</param>
		/// <param name="TimeWizardPath">Path for TW executable</param>
		/// <param name="TimeWizardStyle">Which style of TW to use (1,2 or 3)</param>
		/// <param name="DBPath">The path to the CM data (mdb or SQL) folder</param>
		/// <param name="IsDBSQL">Defines whether CM is running SQL or Access</param>
		public int SetGlobals(bool AlternativeFileSave, string ApplicationPath, 
								string DataPath, string ClientUFN, string ClientContractNo, 
								int ClaimClass, string OfficeClientCode, string Surname, string FirstName, 
								string DefaultEarner, string DefaultAgent, int WorkStationID, int RecordID, 
								string LetterPath, string LetterPathSaved, string LetterPathCentralSaved, 
								bool LetterInDB, string TimeWizardPath, int TimeWizardStyle, string DBPath, 
								bool IsDBSQL, int InitialUFNPart2, int CDS11Type, UMCForm umcForm, 
								CreateCDS11 createCDS11, UnmanagedFileDialog unmanagedFileDialog, 
								bool AutoAwaitingPayment, bool ShowFeeEarnerPercentage, bool MoveFolders, 
								string InstalledVersion, int UpdateType, BLAidLog umcLog, bool StandaloneSelected)
		{
			try
			{
				// umcLog is stored first so that the DoUMCLog calls below reach the host's logger.
				// Assignments run in order; if one throws, earlier ones stay applied, later ones
				// are skipped and the message is logged. The return is 1 whether or not an
				// assignment failed.
				globals.umcLog = umcLog;
				globals.DoUMCLog("BCM-SG-1");
				Trace.WriteLine("GetClientContractNo: " + ClientContractNo);
				Trace.WriteLine("GetClientUFN: " + ClientUFN);
				Trace.WriteLine("SetDefaultEarner: " + DefaultEarner);
				Trace.WriteLine("SetDefaultAgent: " + DefaultAgent);
				Trace.WriteLine("SetFirstName: " + FirstName);
				Trace.WriteLine("SetSurname: " + Surname);

				globals.DoUMCLog("BCM-SG-2");

				globals.m_AlternativeFileSave = AlternativeFileSave;
				globals.m_XApplicationPath = ApplicationPath;
				globals.m_XDataPath = DataPath;

				globals.m_ClientUFN = ClientUFN;
				globals.m_ClientContractNo = ClientContractNo;
				globals.m_ClaimClass = ClaimClass;

				globals.m_OfficeClientCode = OfficeClientCode;

				globals.m_Surname = Surname;
				globals.m_FirstName = FirstName;
				// The earner and agent defaults live in FeeEarnerProvider, not Globals, and
				// GetDefaultEarner and GetDefaultAgent read them back from there.
				FeeEarnerProvider.Instance.DefaultFeeEarner = DefaultEarner;
				FeeEarnerProvider.Instance.DefaultAgent = DefaultAgent;

				// The workstation ID is set in both Globals and DatabaseConnectionInfo.
				globals.m_WorkStationID = WorkStationID;
				DatabaseConnectionInfo.WorkStationID = WorkStationID;
				globals.m_RecordID = RecordID;
				globals.m_TimeWizardPath = TimeWizardPath;

				DatabaseConnectionInfo.DataPath = DataPath;
				DatabaseConnectionInfo.LettersPath = LetterPath;
				DatabaseConnectionInfo.LettersPathSaved = LetterPathSaved;
				DatabaseConnectionInfo.CentralLettersPathSaved = LetterPathCentralSaved;
				DatabaseConnectionInfo.StandaloneSelected = StandaloneSelected;
				
				globals.m_TimeWizardStyle = TimeWizardStyle;
				
				DatabaseConnectionInfo.DbPath = DBPath;
				DatabaseConnectionInfo.SqlDb = IsDBSQL;
				// Copies whatever read-only state Globals already holds. ShowFrame later sets it
				// again from its id check.
				DatabaseConnectionInfo.ReadOnlyLicense = globals.m_ReadOnlyLicence;

				globals.m_InitialUFNPart2 = InitialUFNPart2;
				globals.m_CDS11Type = CDS11Type;

				globals.umcForm = umcForm;
				globals.createCDS11 = createCDS11;
				globals.unmanagedFileDialog = unmanagedFileDialog;
				globals.AutoAwaitingPayment = AutoAwaitingPayment;
                globals.showFeeEarnerPercentage = ShowFeeEarnerPercentage;
				globals.moveFolders = MoveFolders;
                
				globals.InstalledVersion = InstalledVersion;
				globals.UpdateType = UpdateType;
				
				globals.DoUMCLog("BCM-SG-3");
			}
			catch (Exception ex)
			{
				globals.DoUMCLog("BCM-SG EX: " + ex.Message);
			}
			return 1;
		}

		/// <summary>
		/// Call the UDCC (User Defined Code Creator) 
		/// </summary>
		/// <param name="UDCCText"></param>
		/// <returns>The user defined code as text</returns>
		public string ViewUDCC(string UDCCText)
		{
			// Any result other than OK, including closing the window, returns the literal
			// "Cancel".
			UDCCWizard UDCCW = new UDCCWizard(globals, UDCCText);
			if(UDCCW.ShowDialog() == DialogResult.OK)
			{
				ResultString = UDCCW.m_UDCCText;
			}
			else
			{
				ResultString = "Cancel";
			}
			// Adopts the wizard's Globals reference as this object's state for later calls, and
			// only then disposes the wizard.
			this.globals = UDCCW.globals;
			SaveGlobals();
			UDCCW.Dispose();
			return ResultString;
		}

		/// <summary>
		/// Syncs one record's document folder both ways between sourcePath and destPath. Files
		/// missing on one side are copied across, and for files on both sides the one with the
		/// later LastWriteTime overwrites the other; equal timestamps are left alone. Returns true
		/// when all steps finish without an exception, whatever CopyBCX reports. After an
		/// exception, which is only traced, it returns false.
		/// </summary>
		public bool CopyNewDocs(string sourcePath, string destPath, int recordID, int workstationId)
		{
            // Paths that differ only in letter case are treated as the same folder, and nothing is
            // copied.
            if (sourcePath.ToUpper() == destPath.ToUpper())
                return true;

            bool ret = false;

            Dictionary<string, DateTime> sourceDocs = new Dictionary<string, DateTime>();
            Dictionary<string, DateTime> destDocs = new Dictionary<string, DateTime>();
		    
            try
            {
			 
			    // work out the path
			    DateTime date = new DateTime(1970, 1, 1);
			    // recordID is read as a number of seconds added to the start date, which fixes the
			    // year and month folders; the day folder is recordID % 100 instead. For example,
			    // 90061 gives TimeSpan(25, 1, 1), one day past the start, so the year and month
			    // are the start's. The day folder is 61 and the leaf is "90061-" followed by the
			    // workstation.
			    int hours = recordID / 3600;
			    int minutes = (recordID % 3600) / 60;
			    int seconds = (recordID % 60);
			    TimeSpan time = new TimeSpan(hours, minutes, seconds);
			    date += time;
			    int day = recordID % 100;
			    string path = @"\" + date.Year.ToString() + @"\" + date.Month.ToString() + @"\" + day.ToString() + @"\" + recordID + @"-" + workstationId;

			    // ensure the directories are created in dest and source
			    if (!System.IO.Directory.Exists(sourcePath + path))
			    {
				    System.IO.Directory.CreateDirectory(sourcePath + path);
			    }
			    if (!System.IO.Directory.Exists(destPath + path))
			    {
				    System.IO.Directory.CreateDirectory(destPath + path);
			    }

			    // get a list of the source and dest docs
			    System.IO.DirectoryInfo sourceDoc = new System.IO.DirectoryInfo(sourcePath + path);
			    System.IO.FileInfo[] files = sourceDoc.GetFiles();
			    foreach (System.IO.FileInfo file in files)
			    {
				    sourceDocs[file.Name] = file.LastWriteTime;
			    }
			    System.IO.DirectoryInfo destDoc = new System.IO.DirectoryInfo(destPath + path);
			    System.IO.FileInfo[] destFiles = destDoc.GetFiles();
			    foreach (System.IO.FileInfo file in destFiles)
			    {
				    destDocs[file.Name] = file.LastWriteTime;
			    }
			    
			    // compare them, copying newer on top, and creating new ones if not exist
			    foreach (string sKey in new List<string>(sourceDocs.Keys))
			    {
				    if (!destDocs.ContainsKey(sKey))
				    {
					    CopyBCX(
                            sourcePath + path + @"\" + sKey, 
                            destPath + path + @"\" + sKey, 
                            ""
                        );
				    }
				    else if (sourceDocs[sKey] > destDocs[sKey])
				    {
					    CopyBCX(
                            sourcePath + path + @"\" + sKey, 
                            destPath + path + @"\" + sKey, 
                            ""
                        );
					    // Records the new timestamp for the copied side. The second loop checks
					    // only keys, so these updates do not change what it copies.
					    destDocs[sKey] = sourceDocs[sKey];
				    }
				    else if (sourceDocs[sKey] < destDocs[sKey])
				    {
					    CopyBCX(
                            destPath + path + @"\" + sKey, 
                            sourcePath + path +  @"\" + sKey, 
                            ""
                        );
					    sourceDocs[sKey] = destDocs[sKey];
				    }
			    }
                // Files that exist only in dest are copied back to source. Files handled in the
                // first loop are skipped because their key is in sourceDocs.
                foreach (string dKey in destDocs.Keys)
                {
                    if (!sourceDocs.ContainsKey(dKey))
                    {
                        CopyBCX(
                            destPath + path + @"\" + dKey,
                            sourcePath + path + @"\" + dKey,
                            ""
                        );
                    }
                }
			    ret = true;
            }
            
            catch (Exception e)
            {
                Trace.WriteLine("Failed to copy documents: " + e.Message);
            }

            return ret;
		}
		
		
		public bool MergeFolders(string path1, string path2)
		{
			// The return is true in every case. The outcome of DocInfo.MergeFolders is not
			// checked, and any exception it throws reaches the caller.
			DocInfo.MergeFolders(path1, path2, MergeDirection.SouthSource, null, null, null);
			return true;
		}

        public string FindMultiDBs(string path, int earliestYear, int earliestMonth, int earliersDay)
        {
            return MultiInfo.FindMultiDBs(path, earliestYear, earliestMonth, earliersDay);
        }

        public bool CopyBCX(string sourceFile, string destFile, string cacheFile)
        {
            // CopyNewDocs also routes every copy through here, passing an empty cacheFile.
            return DocInfo.CopyBCX(sourceFile, destFile, cacheFile);
        }

        public void CleanPurgeDocs()
        {
            PurgeDocs.Clean();
        }

        public void AddPurgeDocs(string contractNo, string ufn, int ufnYear, int ufnMonth, int ufnDay, bool remove)
        {
            // Builds the UFN date from its parts. An invalid year, month or day throws
            // ArgumentOutOfRangeException to the caller.
            PurgeDocs.Add(contractNo, ufn, new DateTime(ufnYear, ufnMonth, ufnDay), remove);
        }

        public bool RunPurgeDocs()
        {
            return PurgeDocs.Run();
        }


        public void StatusMessage(string message, int timeout)
        {
            // Does nothing when no frame is set on Globals.
            if (globals.Frame != null)
                globals.Frame.ShowUpdateMessage(message, timeout);
        }

        public bool SyncSecurity(bool isSqlA, string connectionA, bool isSqlB, string connectionB)
        {
            return Security.Instance.Sync(isSqlA, connectionA, isSqlB, connectionB);
        }

        public bool ShowPBWD()
        {
            // True when the fee-earner-percentage flag from SetGlobals is set, or when the PBWD
            // setting equals SHOW in any letter case. A missing setting defaults to empty and so
            // counts as not shown.
            return globals.showFeeEarnerPercentage
                    || SettingsExtender.Instance.Get("PBWD", "").ToUpper() == "SHOW";
        }
	}
	
	/// <summary>
	/// Separate interop class with its own GUID that exposes only the settings file path lookup.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("7C005684-3933-419c-9843-616E2848F8FC")]
	public class BLAidExtra : IBLAidExtra
	{
		public string SettingsFilePath(string basePath)
		{
			return DatabaseConnectionInfo.SettingFilePath(basePath);
		}
	}
}
