using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Principal;

using ValbeRia;
using BLAidClientRecords;
using BLAidClientDetails;
using ValreRo;
using MiviTro;
using BLAidViewInterface;
using ZalraTro;
using AlbeZo;
using BLAidSupplierDetailsInterface;
using System.ServiceModel.Security;

namespace BrivaDex
{
    /// <summary>
    /// Globals class is a Singleton used for initialising requried environment vaiables
    /// </summary>
    public class Globals
    {
        private static Globals singleton;

        // If true then we're opening the claims manager in read-only mode with a licence from the main application
        public bool m_ReadOnlyLicence;
        // If not an empty string then contains the error string to display if we're opening the claims manager in read-only mode with a licence from the main application
        public string m_ReadOnlyError = "";
        // If True then use the Using application path when performing a save as operation. This is used for Windows 7 and very specific people who don't like writing
        // changes to the programme files folder where the application is installed.
        public bool m_AlternativeFileSave;
        // Path to appcliation's executable file
        public string m_XApplicationPath;
        // Path to frontend data file(s) such as CDS11 and Time Recording.
        public string m_XDataPath;
        // Current Client's UFN
        public string m_ClientUFN;
        // Client's supplier contract number
        public string m_ClientContractNo;
        // Client's claim class
        public int m_ClaimClass;
        // Client's client reference from the supplers wage and case management system
        public string m_OfficeClientCode;
        // Client's surname from the supplers wage and case management system
        public string m_Surname;
        // Client's firstname from the supplers wage and case management system
        public string m_FirstName;

        public int m_WorkStationID;

        public int m_RecordID;
        // Path of external time wiadard spreadsheet
        public string m_TimeWizardPath;
        // external TimeWizard style. 0 = original layout, 1 = ARC format
        public int m_TimeWizardStyle;
        // UFN counter part 2 start
        public int m_InitialUFNPart2;
        // CDS11 renumeration type set when a CDS11 is generated. -1 if invalid.
        public int m_CDS11Type;
        // Pointer to time recording UMCForm functionality
        public UMCForm umcForm;
        // Pointer to Create CDS11 functionality
        public CreateCDS11 createCDS11;
        // Pointer to time recording UnmanagedFileDialog functionality
        public UnmanagedFileDialog unmanagedFileDialog;
        // Do we automatically mark up a claim as awaiting payment when generating a CDS11?
        public bool AutoAwaitingPayment;
        // Should we show the percentage next to each fee earner when type:temp is displayed?
        public bool showFeeEarnerPercentage;
        // The Rep order date in use by this client
        public DateTime m_RepOrderDate;
        // Do we need to move client paper files to the corretc location based on the new date
        // encoded in the UFN?
        public bool moveFolders;

        public string InstalledVersion;

        public int UpdateType;
        // Pointer to claims manager log window functionality
        public BLAidLog umcLog;

        // Private constructor
        private Globals()
        {
        }

        /// <summary>
        /// Use this function to create a new instance of the Globals class.
        /// </summary> 
        /// <returns>Globals pointer</returns>
        public static Globals GetInstance()
        {
            if (singleton == null)
            {
                singleton = new Globals();
            }
            return singleton;
        }

        /// <summary>
        /// UI to which this plugin should be added
        /// </summary>
        public BLAidFrame Frame { get; set; }

        /// <summary>
        /// Data Interface object to use for saving and retrieving data
        /// </summary>
        public IDataInterface DI { get; set; }


        /// <summary>
        /// Convenience function to return a DateTime formated as per the UFN
        /// </summary>
        public DateTime UFNDate
        {
            get
            {
                DateTime dt = DateTime.Now;
                try
                {
                    // The UFN starts with ddmmyy, so "150314/001" gives 15 March 2014. A null,
                    // short or non-numeric UFN, or an impossible date, falls back to the current
                    // time.
                    dt =  new DateTime(Convert.ToInt32(m_ClientUFN.Substring(4, 2)) + 2000, Convert.ToInt32(m_ClientUFN.Substring(2, 2)), Convert.ToInt32(m_ClientUFN.Substring(0, 2)));
                }
                catch
                {
                }
                return dt;
            }
        }

        /// <summary>
        /// Returns a unique record ID used for visit and attendance matching against a time recorded entry or redware diary
        /// </summary>
        public int GetRecordID()
        {
            // Record ids only increase within the process, and each one is at least the number of
            // local-time seconds since 1970.
            m_RecordID++;

            System.DateTime d1 = new System.DateTime(1970, 1, 1, 0, 0, 0);
            DateTime d2 = DateTime.Now;
            TimeSpan t = d2 - d1;
            int nSec = Convert.ToInt32(t.TotalSeconds);

            // For example, if the clock reads 1,700,000,000 and the counter is 5, this returns
            // 1,700,000,000. A second call in the same second returns 1,700,000,001, so ids issued
            // faster than one per second run ahead of the clock.
            if (m_RecordID < nSec)
            {
                m_RecordID = nSec;
            }
            return m_RecordID;
        }

        /// <summary>
        ///   Wrapper function to implement events from the external time recorder.
        /// </summary>
        /// <param name="type">Type of event. 0 = start up, 1 = start diary, 2 = end diary, 3 = setup visit, 4 = start diary enter time, 5 =  end diary enter time</param>
        /// <param name="vatRate">VAT rate converted to a rate e.g. 20% is 0.2.</param>
        /// <returns>Value depending on type. Type = 3, 0 = copy visit data from time recorder, 1 = do not copy. Type 4 and Tpe 5, 0 = no travel time, otherwise total time in seconds</returns>
        public long DoUMCForm(UMCFormType type, double vatRate)
        {
            // Returns 0 when no time recorder callback is set or when the callback throws. The
            // exception is only traced and never reaches the caller.
            long result = 0;
            try
            {
                if (umcForm != null)
                {
                    // The enum goes to the callback as its integer value, so the numbering in the
                    // summary above must match UMCFormType.
                    result = umcForm(Convert.ToInt32(type), vatRate);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Writes a string into the user modifiable log window.
        /// </summary>
        /// <param name="str">String to write</param>
        public void DoUMCLog(string str)
        {
            // The log call is skipped when no log window is attached.
            if (umcLog != null)
            {
                umcLog(str);
            }
        }
        
        /// <summary>
        /// Function to create a connection string suitable for reading/writing backend records from the PoliceX database file
        /// </summary>
        public string PoliceXConnectionString
        {
            get
            {
                string ConnectionString;
                ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + m_XDataPath + "\\PCDBX2.mdb\";Jet OLEDB:Database Password=<PCDB_PASSWORD>";
                return ConnectionString;
            }
        }

        private List<IClientClaimsConsumer> clientClaimsConsumer = new List<IClientClaimsConsumer>();

        public void AddClientClaimsConsumer(IClientClaimsConsumer consumer)
        {
            // A new consumer is initialised at once so it starts with the current client claims.
            // Registering the same consumer twice makes every update reach it twice.
            clientClaimsConsumer.Add(consumer);
            consumer.InitClientClaims();
        }

        public void UpdateClientClaimsConsumer()
        {
            foreach (IClientClaimsConsumer consumer in clientClaimsConsumer)
            {
                consumer.InitClientClaims();
            }
        }

        private List<IClientsConsumer> clientsConsumer = new List<IClientsConsumer>();

        private List<IPoliceSchemeConsumer> policeSchemeConsumer = new List<IPoliceSchemeConsumer>();

        public void AddUpdatePoliceSchemeConsumer(IPoliceSchemeConsumer consumer,  PoliceContractPeriod period)
        {
            // The consumer is initialised at once for the period it is added with.
            policeSchemeConsumer.Add(consumer);
            consumer.InitPoliceScheme(period);
        }

        public void UpdatePoliceSchemeConsumer(PoliceContractPeriod period)
        {
            foreach (IPoliceSchemeConsumer consumer in policeSchemeConsumer)
            {
                // Only consumers showing the same contract period are refreshed. The others keep
                // their current scheme data.
                if (period == consumer.Period)
                {
                    consumer.InitPoliceScheme(period);
                }
            }
        }

        private List<IClaimViewer> claimViewer = new List<IClaimViewer>();

        /// <summary>
        /// Register an instance of an object that implements the IClaimViewer interface. This object may now receive events (callbacks) based on user interaction.
        /// <param name="viewer">Object of type IClaimViewer to be registered for events</param>
        /// </summary>
        public void AddClaimViewer(IClaimViewer viewer)
        {
            // Viewers are never removed. Each one registered receives every ShowClaim call, in the
            // order they were added.
            claimViewer.Add(viewer);
        }

        /// <summary>
        /// Wrapper function to switch shown client to the client identified by the passed in workstation ID and record ID
        /// </summary>
        /// <param name="workstationID">Workstation ID to show</param>
        /// <param name="recordID">Record ID to show within this workstation</param>
        public void ShowClaim(int workstationID, int recordID)
        {
            foreach (IClaimViewer consumer in claimViewer)
            {
                consumer.ShowClaim(workstationID, recordID);
            }
        }

        private Dictionary<int, CostCodeEntry> costCodeDictionary = new Dictionary<int, CostCodeEntry>();

        /// <summary>
        /// Fetch cost code and pay rates (if police or social work) given a cost ID
        /// </summary>
        /// <param name="costID">Cost ID to find</param>
        /// <returns>Cost code details object if found, null otherwise</returns>
        public CostCodeEntry GetCostCode(int costID, BLAidAccessDataSet accessSet, BLAidSQLDataSet sqlSet)
        {
            // Cache check
            if (costCodeDictionary.ContainsKey(costID))
            {
                // Entries are cached for the life of the singleton and never refreshed, so rate
                // changes in the database are not seen until restart. A cost ID that is not found
                // is not cached, so it is queried again on every call.
                return costCodeDictionary[costID];
            }
            // Cache miss, fetch from DB
            DataTable dt;
            // Use SQL backend if in use
            if (DatabaseConnectionInfo.SqlDb)
            {

                BLAidSQLDataSet set = sqlSet;
                // When the caller passes no data set, a temporary one is used. When one is passed,
                // its SingleCostCodes table is cleared and refilled.
                if (set == null)
                {
                    set = new BLAidSQLDataSet();
                }
                using (BrivaDex.BLAidSQLDataSetTableAdapters.SingleCostCodesTableAdapter adapter = new BrivaDex.BLAidSQLDataSetTableAdapters.SingleCostCodesTableAdapter())
                {
                    adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                    adapter.ClearBeforeFill = true;
                    adapter.Fill(set.SingleCostCodes, costID);
                    dt = set.SingleCostCodes;
                }
            }
            else
            {
                BLAidAccessDataSet set = accessSet;
                if (set == null)
                {
                    set = new BLAidAccessDataSet();
                }
                using (BrivaDex.BLAidAccessDataSetTableAdapters.SingleCostCodesTableAdapter adapter = new BrivaDex.BLAidAccessDataSetTableAdapters.SingleCostCodesTableAdapter())
                {
                    adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                    adapter.ClearBeforeFill = true;
                    adapter.Fill(set.SingleCostCodes, costID);
                    dt = set.SingleCostCodes;
                }
            }
            // An unknown cost ID returns null.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return null;
            }
            // Read in cost codes
            double LondonCost = 0, NationalCost = 0, LondonCost2014March = 0, NationalCost2014March = 0, LondonCost2015July = 0, NationalCost2015July = 0;
            try
            {
                LondonCost = Convert.ToDouble(dt.Rows[0]["LondonCost"]);
                // The 2014 March rate defaults to the base rate, so a missing or non-numeric
                // L2014MARCH column keeps it. For example, LondonCost 50 with L2014MARCH null
                // gives 50 for both.
                LondonCost2014March = LondonCost;
            }
            catch
            {
            }
            try
            {
                NationalCost = Convert.ToDouble(dt.Rows[0]["NationalCost"]);
                // Same fallback as London: the 2014 March national rate starts as the base
                // national rate.
                NationalCost2014March = NationalCost;
            }
            catch
            {
            }
            // Read in new contract period details
            try
            {
                LondonCost2014March = Convert.ToDouble(dt.Rows[0]["L2014MARCH"]);
            }
            catch
            {
            }
            try
            {
                NationalCost2014March = Convert.ToDouble(dt.Rows[0]["N2014MARCH"]);
            }
            catch
            {
            }
            try
            {
                // The 2015 July rates have no fallback, so a missing or non-numeric value stays 0.
                LondonCost2015July = Convert.ToDouble(dt.Rows[0]["L2015JULY"]);
            }
            catch
            {
            }
            try
            {
                NationalCost2015July = Convert.ToDouble(dt.Rows[0]["N2015JULY"]);
            }
            catch
            {
            }
            // CostDescription, CostType, ClaimClass and FixedFee are read without a guard. A null
            // or unconvertible value here throws to the caller and nothing is cached.
            CostCodeEntry newCost = new CostCodeEntry(costID, dt.Rows[0]["CostDescription"].ToString(), (CostCodeEntry.CostTypeValue)Convert.ToInt32(dt.Rows[0]["CostType"]), LondonCost, NationalCost, LondonCost2014March, NationalCost2014March, LondonCost2015July, NationalCost2015July, Convert.ToInt32(dt.Rows[0]["ClaimClass"]), Convert.ToBoolean(dt.Rows[0]["FixedFee"]));
            costCodeDictionary.Add(costID, newCost);
            return newCost;
        }

        /// <summary>
        /// Get the crown court grade of a fee earner, "X" if not known
        /// </summary>
        public string GetCrownCourtGrade(string earnerRef, BLAidAccessDataSet accessSet, BLAidSQLDataSet sqlSet)
        {
            string grade = "X";
            try
            {
                // Any lookup failure is traced and the grade stays "X".
                object crownCourtGrade = FeeEarnerProvider.Instance[earnerRef, "CrownCourtGrade"].ToString();
                if (crownCourtGrade != null)
                {
                    grade = crownCourtGrade.ToString();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
            return grade;
        }

        /// <summary>
        /// get rate from supplier.
        /// </summary>
        public bool GetLondonRate(string contractNo)
        {
            bool rate = false;
            try
            {
                // A missing supplier or a value that cannot convert is traced and treated as not
                // London rate.
                rate = Convert.ToBoolean(SupplierDetailsProvider.Instance[contractNo, "LondonRate"]);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
            return rate;
        }

        // This function is currently only used to get the London rate and thus claim class from the database based on the UFN.
        public ClientFindDetails ClientFind(BLAidAccessDataSet accessSet, BLAidSQLDataSet sqlSet, string contractNo, string ufn)
        {
            // The data set for the backend in use must be non-null; otherwise the exception is
            // caught and null is returned. Only the first matching row is used.
            Globals instance = Globals.GetInstance();
            ClientFindDetails details = null;
            DataRow dr = null;
            try
            {
                // Use SQL backend if in use
                if (DatabaseConnectionInfo.SqlDb)
                {
                    BLAidSQLDataSetTableAdapters.ClientFindTableAdapter RecordsAdapter = new BLAidSQLDataSetTableAdapters.ClientFindTableAdapter();
                    RecordsAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                    RecordsAdapter.ClearBeforeFill = true;
                    // Any failure before a row is found returns null.
                    RecordsAdapter.Fill(sqlSet.ClientFind, ufn, contractNo);
                    RecordsAdapter.Dispose();
                    if (sqlSet.ClientFind.Rows.Count > 0)
                    {
                        dr = sqlSet.ClientFind.Rows[0];
                    }
                }
                else
                {
                    BLAidAccessDataSetTableAdapters.ClientFindTableAdapter RecordsAdapter = new BLAidAccessDataSetTableAdapters.ClientFindTableAdapter();
                    RecordsAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                    RecordsAdapter.ClearBeforeFill = true;
                    RecordsAdapter.Fill(accessSet.ClientFind, ufn, contractNo);
                    RecordsAdapter.Dispose();
                    if (accessSet.ClientFind.Rows.Count > 0)
                    {
                        dr = accessSet.ClientFind.Rows[0];
                    }
                }
                if (dr != null)
                {
                    details = new ClientFindDetails();
                    details.ufn = dr["UFN"].ToString();
                    details.contractNo = dr["ContractNo"].ToString();
                    details.officeClientCode = dr["OfficeClientCode"].ToString();
                    details.surname = dr["Surname"].ToString();
                    details.firstName = dr["FirstName"].ToString();
                    details.claimClass = Convert.ToInt32(dr["ClaimClass"].ToString());
                    /* Get rate from supplier */
                    details.londonRate = false;
                    // If this lookup throws, the details already built are still returned with
                    // londonRate false.
                    details.londonRate = Convert.ToBoolean(SupplierDetailsProvider.Instance[contractNo, "LondonRate"]);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
            return details;
        }

        /// <summary>
        /// Given a police station ID, finds its scheme details and returns them
        /// </summary>
        public PoliceSchemeFindDetails SchemeCodeFind(PCDBDataSet pcdbSet, string policeStationID, PoliceContractPeriod period)
        {
            Globals instance = Globals.GetInstance();
            PoliceSchemeFindDetails details = null;
            try
            {
                using (BrivaDex.PCDBDataSetTableAdapters.PoliceStationFindTableAdapter adapter = new BrivaDex.PCDBDataSetTableAdapters.PoliceStationFindTableAdapter())
                {
                    // Police station data always comes from the PoliceX file, whatever backend is
                    // in use for client records.
                    adapter.Connection.ConnectionString = instance.PoliceXConnectionString;
                    adapter.ClearBeforeFill = true;
                    // The contract period is passed to the query as its integer value.
                    adapter.Fill(pcdbSet.PoliceStationFind, policeStationID, Convert.ToInt32(period));
                }
                // A station not found for that period returns null.
                if (pcdbSet.PoliceStationFind.Rows.Count > 0)
                {
                    details = new PoliceSchemeFindDetails();
                    // Each field is read on its own, so one missing or bad column leaves only that
                    // field at its default and the rest are still filled.
                    try
                    {
                        details.escape = Convert.ToDecimal(pcdbSet.PoliceStationFind.Rows[0]["Escape"]);
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine(ex.Message);
                    }
                    try
                    {
                        details.fixedFee = Convert.ToDecimal(pcdbSet.PoliceStationFind.Rows[0]["FixedFee"]);
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine(ex.Message);
                    }
                    try
                    {
                        details.policeStationID = pcdbSet.PoliceStationFind.Rows[0]["PoliceStationID"].ToString();
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine(ex.Message);
                    }
                    try
                    {
                        details.policeStationName = pcdbSet.PoliceStationFind.Rows[0]["PoliceStationName"].ToString();
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine(ex.Message);
                    }
                    try
                    {
                        details.schemeCode = Convert.ToInt32(pcdbSet.PoliceStationFind.Rows[0]["SchemeCode"]);
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine(ex.Message);
                    }
                    try
                    {
                        details.schemeName = pcdbSet.PoliceStationFind.Rows[0]["SchemeName"].ToString();
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
            return details;
        }

        /// <summary>
        /// Build a list that contains a SAVE of all expanded and closed nodes of a parent tree control
        /// </summary>
        /// <param name="state">an empty List<bool> object that will be filled by this function.</param>
        /// <param name="node">pointer to the root of the tree - this MUST remain identical between SaveTreeState and LoadTreeState calls</param>
        public void SaveTreeState(List<bool> state, TreeNodeCollection node)
        {
            // The tree is walked in pre-order. The children of a collapsed node are not recorded,
            // so the list length depends on which nodes are expanded.
            foreach (TreeNode tn in node)
            {
                Trace.WriteLine(tn.IsExpanded.ToString());
                // This entry must be added before the recursion so that LoadTreeState reads the
                // flags in the same order.
                if (tn.IsExpanded)
                {
                    state.Add(true);
                    SaveTreeState(state, tn.Nodes);
                }
                else
                {
                    state.Add(false);
                }
            }
        }

        /// <summary>
        /// Restore a parent tree control back to the state handed into this function. The tree control must already be fully populated and have no more or less nodes than when SaveTreeState was called
        /// </summary>
        /// <param name="state">a List<bool> object build by a call to SaveTreeState</param>
        /// <param name="node">pointer to the root of the tree - this MUST remain identical between SaveTreeState and LoadTreeState calls</param>
        public void LoadTreeState(List<bool> state, TreeNodeCollection node)
        {
            foreach (TreeNode tn in node)
            {
                // The caller's list is consumed from the front. It stops when the list runs out,
                // leaving the remaining nodes untouched.
                if (state.Count == 0)
                {
                    break;
                }
                bool expand = state[0];
                state.RemoveAt(0);
                // Nodes are only ever expanded, never collapsed. A node already expanded stays
                // expanded even when its flag is false.
                if (expand)
                {
                    tn.Expand();
                    LoadTreeState(state, tn.Nodes);
                }
            }
        }
    }
}
