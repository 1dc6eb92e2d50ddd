/*
 * Declares the claims manager's COM services and a separate interface of extra services, each
 * fixed to its own GUID by GuidAttribute. COM clients bind to that GUID and, for the default dual
 * interface, to the order of its members, so reordering members or changing an existing signature
 * breaks callers built against it.
 */
namespace BrivaDex
{
	/// <summary>
	/// The claims manager's services to a calling application (COM interface of BLAidClaims).
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("5B0E6A44-1F3C-4D8E-9B57-2C6A1D3E8F90")]
	public interface IBLAidClaims
	{
		int GetClaimClass();
		string GetClientContractNo();
		string GetClientUFN();
		string GetDefaultEarner();
		string GetDefaultAgent();
		string GetFirstName();
		bool GetAlternativeFileSave();
		string GetOfficeClientCode();
		int GetRecordID();
		string GetSurname();
		int GetUpdateType();
		void LoadReport(string Path, string ReportName, string UFN, string ContractNo, string Param1, string Param2, string Param3, string Param4, string Param5, string Param6, bool addToClientDocs);
		void RunCmInstall(string path, bool uninstallFirst);
		void ShowFrame(string id);
		/// <summary>
		/// Takes every global the caller supplies in one call; the order and types of its
		/// parameters are part of the COM contract.
		/// </summary>
		int SetGlobals(bool AlternativeFileSave, string ApplicationPath, 
								string DataPath, string ClientUFN, string ClientContractNo, 
								int ClaimClass, string OfficeClientCode, string Surname, string FirstName, 
								string DefaultEarner, string DefaultAgent, int WorkStationID, int RecordID, 
								string LetterPath, string LetterPathSaved, string LetterPathCentralSaved, 
								bool LetterInDB, string TimeWizardPath, int TimeWizardStyle, string DBPath, 
								bool IsDBSQL, int InitialUFNPart2, int CDS11Type, UMCForm umcForm, 
								CreateCDS11 createCDS11, UnmanagedFileDialog unmanagedFileDialog, 
								bool AutoAwaitingPayment, bool ShowFeeEarnerPercentage, bool MoveFolders, 
								string InstalledVersion, int UpdateType, BLAidLog umcLog, bool StandaloneSelected);
		string ViewUDCC(string UDCCText);
		bool CopyNewDocs(string sourcePath, string destPath, int recordID, int workstationId);
		bool MergeFolders(string path1, string path2);
		string FindMultiDBs(string path, int earliestYear, int earliestMonth, int earliersDay);
		bool CopyBCX(string sourceFile, string destFile, string cacheFile);
		void CleanPurgeDocs();
		void AddPurgeDocs(string contractNo, string ufn, int ufnYear, int ufnMonth, int ufnDay, bool remove);
		bool RunPurgeDocs();
		void StatusMessage(string message, int timeout);
		bool SyncSecurity(bool isSqlA, string connectionA, bool isSqlB, string connectionB);
		bool ShowPBWD();
	}

	/// <summary>
	/// Extra services to a calling application (COM interface of BLAidExtra).
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("0D4C2B7E-8A61-4F39-A2C5-7E91B3D6F514")]
	public interface IBLAidExtra
	{
		/// <summary>
		/// A separate interface with its own GUID, so it can change without touching IBLAidClaims
		/// clients.
		/// </summary>
		string SettingsFilePath(string basePath);
	}
}
