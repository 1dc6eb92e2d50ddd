/*
 * Supplies client, claim, supplier, fee earner and time record values through one shared instance.
 * It reads from a SQL or an Access database, as DatabaseConnectionInfo.SqlDb selects. Client and
 * claim rows are loaded on first request for the UFN and contract number held in Globals, stored
 * in dictionaries keyed by upper-case column name, and given readable text from fixed code tables.
 * A field missing from a row is searched for as a "Name:" line in the row's NOTES, which GetParam
 * loads into NoteControl, and the answer is cached beside the columns. The caches hold no UFN of
 * their own, so Reset clears them before another client's values are wanted. Time records are
 * fetched as a list by TimeRecordsGet and read one at a time through TimeRecordsNext, and email
 * requests go to MessageToSend subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Reflection;
using System.Data;
using System.Windows.Forms;

using TXTextControl;

using ValbeRia;
using TeldaLin;
using BLAidClientRecords;
using BLAidClientDetails;
using ValreRo;
using BLAidSupplierDetailsInterface;
using AlbeZo;
using MelveTra;
using MiviTro;

namespace BrivaDex
{
    /// <summary>
    /// Implements the data, simple data and email interfaces; callers reach it through Instance
    /// because the constructor is protected.
    /// </summary>
    public class DataInterface : ValbeRia.IDataInterface, ValbeRia.ISimpleDataInterface, ValbeRia.IEmailInterface
    {
        /// <summary>
        /// Matches GetParam's signature so that GetParam can re-run itself on the thread that owns
        /// NoteControl.
        /// </summary>
        protected delegate string GetParamHandler(string id, object fromDat);
        /// <summary>
        /// Holds the one object that Instance hands out; it is set on first access and reused after
        /// that.
        /// </summary>
        protected static DataInterface instance;
        /// <summary>
        /// Shared application state that supplies the UFN, contract number, claim class and UFN
        /// date used by the queries.
        /// </summary>
        protected Globals globals;


        /// <summary>
        /// Fee earner type names, filled in a fixed order by the constructor.
        /// </summary>
        protected List<string> FeeEarnerTypes;
        /// <summary>
        /// Holds the client row's columns plus derived text fields and values found in NOTES; it is
        /// null until first loaded and again after Reset.
        /// </summary>
        protected Dictionary<string, object> clientDetails;
        /// <summary>
        /// Holds one field dictionary per class of work, each loaded the first time that class is
        /// asked for, so several classes can be cached at once.
        /// </summary>
        protected Dictionary<ClassOfWork, Dictionary<string, object>> completionDetails;
        /// <summary>
        /// Holds the rows from the last TimeRecordsGet as column-to-value dictionaries;
        /// currentTimeRecordIndex is the position of the row TimeRecordsNext returns next.
        /// </summary>
        protected List<Dictionary<string, object>> timeRecords;
        protected int currentTimeRecordIndex;
        /// <summary>
        /// These code-to-text tables are built once by FillLookups; claim and outcome codes are
        /// keyed by string and the rest by integer code.
        /// </summary>
        protected Dictionary<string, string> claimCodeLookup;
        protected Dictionary<string, string> outcomeCodeLookup;
        protected Dictionary<int, string> offenceCodeLookup;
        protected Dictionary<int, string> genderShortLookup;
        protected Dictionary<int, string> genderLookup;
        protected Dictionary<int, string> ethnicOriginLookup;
        protected Dictionary<int, string> disabliltyStatusLookup;
        protected Dictionary<int, string> claimClassLookup;
        protected Dictionary<int, string> maritalStatusLookup;

        /// <summary>
        /// Created lazily on first read, so Globals.DI is only set once some caller has touched
        /// this property.
        /// </summary>
        public static DataInterface Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DataInterface();
                }
                return instance;
            }
        }
        /// <summary>
        /// Registers itself as globals.DI so that other code reaches this same object, then builds
        /// the fee earner list and the code tables.
        /// </summary>
        protected DataInterface()
        {
            globals = Globals.GetInstance();
            globals.DI = this;

            FeeEarnerTypes = new List<string>();
            FeeEarnerTypes.Add("Solicitor");
            FeeEarnerTypes.Add("Sol. (Crime Sup.)");
            FeeEarnerTypes.Add("Duty Sol.");
            FeeEarnerTypes.Add("Duty Sol. (Crime Sup.)");
            FeeEarnerTypes.Add("Acc. Rep.");
            FeeEarnerTypes.Add("Acc. Rep. (Crime Sup.)");
            FeeEarnerTypes.Add("Acc. Rep.e (FILEX Sup.)");
            FeeEarnerTypes.Add("Prob. Rep.");
            FeeEarnerTypes.Add("Other non-Sol. staff");
            FeeEarnerTypes.Add("Non-employed design. f.e.");
            FeeEarnerTypes.Add("Non-desig. f.e.");
            FeeEarnerTypes.Add("Agent");
            FeeEarnerTypes.Add("Barrister");
            // Fills the code tables now so that the derived text fields can be added as soon as
            // any row is loaded.
            FillLookups();
        }

        /// <summary>
        /// Text control that GetParam loads notes into for searching; while it is null, every notes
        /// lookup returns an empty string.
        /// </summary>
        public TXTextControl.TextControl NoteControl { get; set; }
        public Globals Globals { get { return globals; } }


        /// <summary>
        /// Adds readable fields derived from the client row's codes. Each lookup has its own try
        /// block, so one bad value falls back without stopping the rest. A missing key, a
        /// non-numeric code or a code absent from its table all give UNKNOWN. For example, GENDER 1
        /// gives GENDERSHORTTEXT F and GENDERTEXT Female, while GENDER 7 gives UNKNOWN for both.
        /// </summary>
        protected void AddAdditionalClientKvp()
        {
            // firstname defaults generate exceptions....
            try
            {
                // first character of forename
                clientDetails["INITIAL"] = clientDetails["FIRSTNAME"].ToString().Substring(0, 1);
            }
            catch
            {
                // Reached when FIRSTNAME is absent or empty, because Substring(0, 1) on an empty
                // string throws; a null column has already become an empty string in
                // FillDictionary.
                clientDetails["INITIAL"] = "?";
            }

            // GenderShort is M, F, O
            try
            {
                // GENDER is turned to text and then parsed, so numeric and string column values
                // both work; an empty value from a null column fails the parse and falls to
                // UNKNOWN.
                clientDetails["GENDERSHORTTEXT"] = genderShortLookup[Convert.ToInt32(clientDetails["GENDER"].ToString())];
            }
            catch
            {
                clientDetails["GENDERSHORTTEXT"] = "UNKNOWN";
            }
            // Gender   is male, female, prefer not to say
            try
            {
                clientDetails["GENDERTEXT"] = genderLookup[Convert.ToInt32(clientDetails["GENDER"].ToString())];
            }
            catch
            {
                clientDetails["GENDERTEXT"] = "UNKNOWN";
            }

            try
            {
                // Disability codes have gaps, so a value such as 3 or 4 is not in the table and
                // gives UNKNOWN.
                clientDetails["DISABILITYSTATUSTEXT"] = disabliltyStatusLookup[Convert.ToInt32(clientDetails["DISABILITYSTATUS"].ToString())];
            }
            catch
            {
                clientDetails["DISABILITYSTATUSTEXT"] = "UNKNOWN";
            }

            try
            {
                // Ethnic origin 99 is a real key, so it maps to its own text rather than to
                // UNKNOWN.
                clientDetails["ETHNICORIGINTEXT"] = ethnicOriginLookup[Convert.ToInt32(clientDetails["ETHNICORIGIN"].ToString())];
            }
            catch
            {
                clientDetails["ETHNICORIGINTEXT"] = "UNKNOWN";
            }

            try
            {
                clientDetails["CLAIMCLASSTEXT"] = claimClassLookup[Convert.ToInt32(clientDetails["CLAIMCLASS"].ToString())];
            }
            catch
            {
                clientDetails["CLAIMCLASSTEXT"] = "UNKNOWN";
            }

            try
            {
                clientDetails["MARITALSTATUSTEXT"] = maritalStatusLookup[Convert.ToInt32(clientDetails["MARITALSTATUS"].ToString())];
            }
            catch
            {
                clientDetails["MARITALSTATUSTEXT"] = "UNKNOWN";
            }

        }
        /// <summary>
        /// Adds descriptions for the claim, outcome and offence codes of one class's row. Claim and
        /// outcome codes are matched exactly as stored, so a lower-case value such as invc, or one
        /// with trailing spaces, is not found and gives UNKNOWN. The caller must already have
        /// created completionDetails[classOfwork].
        /// </summary>
        protected void AddAdditionalCompletionKvp(ClassOfWork classOfwork)
        {
            try
            {
                completionDetails[classOfwork]["CLAIMCODEDESC"] = claimCodeLookup[completionDetails[classOfwork]["CLAIMCODE"].ToString()];
            }
            catch
            {
                completionDetails[classOfwork]["CLAIMCODEDESC"] = "UNKNOWN";
            }

            try
            {
                completionDetails[classOfwork]["OUTCOMECODEDESC"] = outcomeCodeLookup[completionDetails[classOfwork]["OUTCOMECODE"].ToString()];
            }
            catch
            {
                completionDetails[classOfwork]["OUTCOMECODEDESC"] = "UNKNOWN";
            }

            try
            {
                // OFFENCECODE goes straight to Convert.ToInt32, so a stored 10 or "10" both give
                // Drug offences; an empty value from a null column throws and gives UNKNOWN.
                completionDetails[classOfwork]["OFFENCECODEDESC"] = offenceCodeLookup[Convert.ToInt32(completionDetails[classOfwork]["OFFENCECODE"])];
            }
            catch
            {
                completionDetails[classOfwork]["OFFENCECODEDESC"] = "UNKNOWN";
            }
        }
        /// <summary>
        /// Every table is built inside the one null check on claimCodeLookup, so later calls
        /// rebuild none of them and no table is ever rebuilt on its own.
        /// </summary>
        protected void FillLookups()
        {

            // Only do if we havent already done it...
            if (claimCodeLookup == null)
            {
                // Keys are the four-letter codes matched against a claim row's CLAIMCODE column.
                claimCodeLookup = new Dictionary<string, string>();
                /*
                 * Legal Services Commission Claim Type Codes
                 * As used in the Submission Header Record
                 * CLAIM_TYPE_CODE
                 * CLAIM_DESCRIPTION
                 */
                claimCodeLookup["INVA"] = "Advice and assistance (not at the police station)";
                claimCodeLookup["INVB"] = "Police station: telephone advice only";
                claimCodeLookup["INVC"] = "Police station: attendance";
                claimCodeLookup["INVD"] = "Police station: attendance (armed forces)";
                claimCodeLookup["INVE"] = "Warrant of further detention (including Terrorism Act 2000, advice & assistance and other police station advice where given)";
                claimCodeLookup["INVF"] = "Warrant of further detention (armed forces) (including Terrorism Act 2000, advice & assistance and other police station advice where given)";
                claimCodeLookup["INVG"] = "Duty Solicitor standby";
                claimCodeLookup["INVH"] = "Police Station: Post-charge attendance – breach of bail/arrest on warrant";
                claimCodeLookup["INVI"] = "Police Station: Post-charge attendance - Post-charge identification procedure/recharge/referral back for caution, reprimand, warning.";
                claimCodeLookup["INVJ"] = "Immigration matter";
                claimCodeLookup["PROC"] = "Magistrates’ court advocacy assistance";
                claimCodeLookup["PROD"] = "Court duty solicitor session";
                claimCodeLookup["PROE"] = "Representation order- lower standard fee";
                claimCodeLookup["PROF"] = "Representation order – higher standard fee";
                claimCodeLookup["PROG"] = "Representation order – non-standard fee";
                claimCodeLookup["PROH"] = "County Court Representation";
                claimCodeLookup["PROI"] = "High Court representation";
                claimCodeLookup["PROJ"] = "Second claim for deferred sentence";
                claimCodeLookup["PROK"] = "Carter Fee - Representation order- lower standard fee";
                claimCodeLookup["PROL"] = "Carter Fee - Representation order – higher standard fee";
                claimCodeLookup["PROM"] = "Carter Fee - Representation order – non-standard fee";
                claimCodeLookup["PROP"] = "Pre-order cover";
                claimCodeLookup["PROT"] = "Early cover";
                claimCodeLookup["PROU"] = "Refused means test – form completion fee";
                claimCodeLookup["APPA"] = "Advice and assistance in relation to an appeal (except CCRC)";
                claimCodeLookup["APPB"] = "Advice and assistance in relation to CCRC application";
                claimCodeLookup["APPC"] = "Representation on an appeal by way of case stated";
                claimCodeLookup["PRIA"] = "Free standing advice and assistance";
                claimCodeLookup["PRIB"] = "Advocacy assistance at prison discipline hearings";
                claimCodeLookup["PRIC"] = "Advocacy assistance at parole board hearings";
                claimCodeLookup["ASSA"] = "Legal Help and ACW associated work";





                /*
                 * Outcome Codes
                 */
                outcomeCodeLookup = new Dictionary<string, string>();
                // Different keys can share one description, for example CN02 and CP02 both read
                // Change of solicitor, so a description cannot be mapped back to a single code.
                outcomeCodeLookup["CN01"] = "No further instructions";
                outcomeCodeLookup["CN02"] = "Change of solicitor";
                outcomeCodeLookup["CN03"] = "Client not a suspect";
                outcomeCodeLookup["CN04"] = "No further action";
                outcomeCodeLookup["CN05"] = "Simple caution, reprimand, warning";
                outcomeCodeLookup["CN06"] = "Charge, summons or reported for summons";
                outcomeCodeLookup["CN07"] = "Conditional caution";
                outcomeCodeLookup["CN08"] = "Fixed penalty notice";
                outcomeCodeLookup["CP01"] = "Arrest warrant issued/adjourned indefinitely";
                outcomeCodeLookup["CP02"] = "Change of solicitor";
                outcomeCodeLookup["CP03"] = "Representation order withdrawn";
                outcomeCodeLookup["CP04"] = "Trial: acquitted";
                outcomeCodeLookup["CP05"] = "Trial: mixed verdicts";
                outcomeCodeLookup["CP06"] = "Trial: convicted";
                outcomeCodeLookup["CP07"] = "Discontinued (before any pleas entered)";
                outcomeCodeLookup["CP08"] = "Discontinued (after pleas entered)";
                outcomeCodeLookup["CP09"] = "Guilty plea to all charges put – not listed for trial";
                outcomeCodeLookup["CP10"] = "Guilty plea to all charges put after case listed for trial";
                outcomeCodeLookup["CP11"] = "Guilty plea to substitute charges put – after case listed for trial";
                outcomeCodeLookup["CP12"] = "Mix of guilty plea(s) and discontinuance – Not listed for trial";
                outcomeCodeLookup["CP13"] = "Mix of guilty plea(s) and discontinuance – listed for trial";
                outcomeCodeLookup["CP14"] = "Committal: election";
                outcomeCodeLookup["CP15"] = "Committal/transfer: direction";
                outcomeCodeLookup["CP16"] = "Committal: discharged";
                outcomeCodeLookup["CP17"] = "Extradition";
                outcomeCodeLookup["CP18"] = "Case remitted from Crown to magistrates’ court for sentencing";
                outcomeCodeLookup["CP19"] = "Deferred sentence";
                outcomeCodeLookup["CP20"] = "Granted anti-social behaviour order / sexual offences order / other order";
                outcomeCodeLookup["CP21"] = "Part-granted anti-social behaviour order/ sexual offences order / other order";
                outcomeCodeLookup["CP22"] = "Refused anti-social behaviour order/ sexual offences order / other order";
                outcomeCodeLookup["CP23"] = "Varied anti-social behaviour order/ sexual offences order / other order";
                outcomeCodeLookup["CP24"] = "Discharged anti-social behaviour order/ sexual offences order / other order";
                outcomeCodeLookup["CP25"] = "Committal: Election";
                outcomeCodeLookup["CP26"] = "Committal/Transfer: Direction";
                outcomeCodeLookup["PL01"] = "Discontinued";
                outcomeCodeLookup["PL02"] = "Change of Solicitor";
                outcomeCodeLookup["PL03"] = "Written Representations Successful";
                outcomeCodeLookup["PL04"] = "Written Representations Refused";
                outcomeCodeLookup["PL05"] = "Adjudication Guilty Plea";
                outcomeCodeLookup["PL06"] = "Adjudication Guilty After Hearing";
                outcomeCodeLookup["PL07"] = "Adjudication Not Guilty After Hearing";
                outcomeCodeLookup["PL08"] = "Adjudication Cracked Hearing";
                outcomeCodeLookup["PL09"] = "Parole Paper Hearing";
                outcomeCodeLookup["PL10"] = "Parole Oral Hearing Successful";
                outcomeCodeLookup["PL11"] = "Parole Oral Hearing Not Successful";
                outcomeCodeLookup["PL12"] = "Proceeded to Judicial Review";
                outcomeCodeLookup["PL13"] = "No further action ";

                // Offence codes run from 1 to 35 with no gaps; any other number has no entry.
                offenceCodeLookup = new Dictionary<int, string>();
                offenceCodeLookup[1] = "Offences against the person";
                offenceCodeLookup[2] = "Homicide and related grave offences";
                offenceCodeLookup[3] = "Sexual offences and associated offences against children";
                offenceCodeLookup[4] = "Robbery";
                offenceCodeLookup[5] = "Burglary";
                offenceCodeLookup[6] = "Criminal damage";
                offenceCodeLookup[7] = "Theft (including taking vehicle without consent)";
                offenceCodeLookup[8] = "Fraud and forgery and other offences of dishonesty not otherwise categorised";
                offenceCodeLookup[9] = "Public order offences";
                offenceCodeLookup[10] = "Drug offences";
                offenceCodeLookup[11] = "Driving and motor vehicle offences (other than those covered by codes 1, 6 & 7)";
                offenceCodeLookup[12] = "Other offences";
                offenceCodeLookup[13] = "Terrorism";
                offenceCodeLookup[14] = "Anti-social behaviour orders";
                offenceCodeLookup[15] = "Sexual offender orders";
                offenceCodeLookup[16] = "Other prescribed proceedings";
                offenceCodeLookup[17] = "Licence conditions and arrangements";
                offenceCodeLookup[18] = "Sentence planning and/or calculations";
                offenceCodeLookup[19] = "Categorisations";
                offenceCodeLookup[20] = "Segregation";
                offenceCodeLookup[21] = "CSC and DSPD units referrals and assessments ";
                offenceCodeLookup[22] = "Resettlement issues and planning";
                offenceCodeLookup[23] = "Minimum term review applications";
                offenceCodeLookup[24] = "Other sentence issues";
                offenceCodeLookup[25] = "Prison conditions";
                offenceCodeLookup[26] = "Treatment by staff";
                offenceCodeLookup[27] = "Discrimination";
                offenceCodeLookup[28] = "Communications and visits";
                offenceCodeLookup[29] = "Mother and baby issues";
                offenceCodeLookup[30] = "Compassionate release";
                offenceCodeLookup[31] = "Behaviour Courses";
                offenceCodeLookup[32] = "Other treatment";
                offenceCodeLookup[33] = "Written representations - Parole Board";
                offenceCodeLookup[34] = "Written representations - Disciplinary";
                offenceCodeLookup[35] = "Oral representations ";

                // Gender codes 0 to 2 appear in both a one-letter table and a full-word table, and
                // both are read from the same GENDER column.
                genderShortLookup = new Dictionary<int, string>();
                genderShortLookup[0] = "M";
                genderShortLookup[1] = "F";
                genderShortLookup[2] = "O";
                genderLookup = new Dictionary<int, string>();
                genderLookup[0] = "Male";
                genderLookup[1] = "Female";
                genderLookup[2] = "Prefer not to say";

                // Keys are added out of numeric order and include 99; each key appears once, so
                // the order has no effect.
                ethnicOriginLookup = new Dictionary<int, string>();
                ethnicOriginLookup[1] = "White - British";
                ethnicOriginLookup[2] = "White - Irish";
                ethnicOriginLookup[14] = "White - Other";
                ethnicOriginLookup[10] = "Mixed - White & Black Caribbean";
                ethnicOriginLookup[11] = "Mixed - White & Black African";
                ethnicOriginLookup[12] = "Mixed - White & Asian";
                ethnicOriginLookup[13] = "Mixed - Other";
                ethnicOriginLookup[6] = "Asian or Asian British - Indian";
                ethnicOriginLookup[7] = "Asian or Asian British - Pakistani";
                ethnicOriginLookup[8] = "Asian or Asian British - Bangladeshi";
                ethnicOriginLookup[15] = "Asian or Asian British - Other";
                ethnicOriginLookup[4] = "Black or Black British - Black Caribbean";
                ethnicOriginLookup[3] = "Black or Black British - Black Africa";
                ethnicOriginLookup[5] = "Black or Black British - Other";
                ethnicOriginLookup[9] = "Chinese";
                ethnicOriginLookup[0] = "Other";
                ethnicOriginLookup[99] = "Prefer Not To Say or Unknown";
                ethnicOriginLookup[16] = "Gypsy/Traveller";


                disabliltyStatusLookup = new Dictionary<int, string>();
                disabliltyStatusLookup[0] = "Not Considered Disabled";
                disabliltyStatusLookup[1] = "Yes (Other)";
                disabliltyStatusLookup[2] = "Unknown";
                disabliltyStatusLookup[5] = "Mental Health Condition";
                disabliltyStatusLookup[6] = "Learning Disability/Difficulty";
                disabliltyStatusLookup[8] = "Long-Standing Illness Or Health Condition";
                disabliltyStatusLookup[10] = "Mobility Impairment";
                disabliltyStatusLookup[11] = "Deaf";
                disabliltyStatusLookup[12] = "Hearing Impaired";
                disabliltyStatusLookup[13] = "Visually Impaired";
                disabliltyStatusLookup[14] = "Blind";

                // Claim class 7 has no entry, so a CLAIMCLASS of 7 gives UNKNOWN.
                claimClassLookup = new Dictionary<int, string>();
                claimClassLookup[0] = "Criminal Investigations";
                claimClassLookup[1] = "Criminal Proceedings";
                claimClassLookup[2] = "Appeals & Reviews";
                claimClassLookup[3] = "Prison Law";
                claimClassLookup[4] = "Associated CW";
                claimClassLookup[5] = "Crown Court";
                claimClassLookup[6] = "Section 51";
                claimClassLookup[8] = "Private Client";

                maritalStatusLookup = new Dictionary<int, string>();
                maritalStatusLookup[0] = "Single";
                maritalStatusLookup[1] = "Married/Civil Partner";
                maritalStatusLookup[2] = "Cohabiting";
                maritalStatusLookup[3] = "Separated";
                maritalStatusLookup[4] = "Divorced/Dissolved CP";
                maritalStatusLookup[5] = "Widowed";
            }
        }
        #region IdataInterface 
        /// <summary>
        /// Drops the cached client, claim and time record data, so the next request queries again
        /// for whatever UFN and contract Globals then holds; the lookup tables are kept.
        /// </summary>
        public void Reset()
        {
            clientDetails = null;
            completionDetails = null;
            timeRecords = null;
            currentTimeRecordIndex = 0;
        }
        public string ContractNo
        {
            get { return BLAidSupplierDetailsInterface.ContractNo.ToLong( globals.m_ClientContractNo); }
        }
        public string UFN
        {
            get { return globals.m_ClientUFN; }
        }
        public DateTime UfnDate
        {
            get { return globals.UFNDate; }
        }
        /// <summary>
        /// Reports 0 both before any TimeRecordsGet and after Reset.
        /// </summary>
        public int TimeRecordCount
        {
            get
            {
                if (timeRecords == null)
                {
                    return 0;
                }
                return timeRecords.Count;
            }            
        }
        /// <summary>
        /// Returns one client field by name, ignoring case because the name is upper-cased to match
        /// FillDictionary's keys. A field that is not a column is searched for in NOTES, and the
        /// result is cached under the upper-case name even when it is empty, so later calls skip
        /// the search. defaultValue comes back only when loading fails or when there is no NOTES
        /// column; once NOTES exists, a field it lacks returns an empty string.
        /// </summary>
        public object ClientDetails(string field, object defaultValue)
        {
            object rc = defaultValue;
            // A failed load still leaves clientDetails set, so this returns false once and then
            // true on later calls until Reset.
            if (FillClientDetails())
            {
                if (clientDetails.ContainsKey(field.ToUpper()))
                {
                    rc = clientDetails[field.ToUpper()];
                }
                else if (clientDetails.ContainsKey("NOTES"))
                {
                    rc = GetParam(field, clientDetails["NOTES"]);
                    clientDetails[field.ToUpper()]  = rc;
                }
             }
            return rc;
        }
        /// <summary>
        /// Works like ClientDetails, but against the claim row for one class of work, cached per
        /// class.
        /// </summary>
        public object CompletionDetails(ClassOfWork classOfWork, string field, object defaultValue)
        {
            object rc = defaultValue;

            // Current is replaced by the claim class in Globals before the cache is used, so it
            // shares a cache entry with that explicit class.
            if (classOfWork == ClassOfWork.Current)
            {
                classOfWork = (ClassOfWork)globals.m_ClaimClass;
            }
            if (FillCompletionDetails(classOfWork))
            {
                if (completionDetails[classOfWork].ContainsKey(field.ToUpper()))
                {
                    rc = completionDetails[classOfWork][field.ToUpper()];
                }
                else if (completionDetails[classOfWork].ContainsKey("NOTES"))
                {
                    rc = GetParam(field, completionDetails[classOfWork]["NOTES"]);
                    // As in ClientDetails, whatever the NOTES search returns, even an empty
                    // string, is cached for this class only.
                    completionDetails[classOfWork][field.ToUpper()] = rc;
                }

            }
            return rc;
        }
        /// <summary>
        /// Looks the field up in the supplier provider under the contract number in Globals;
        /// KeyItem supplies the notes fallback and the default.
        /// </summary>
        public object SupplierDetails(string field, object defaultValue)
        {
            return KeyItem(SupplierDetailsProvider.Instance, Globals.GetInstance().m_ClientContractNo, field, defaultValue);
        }
        public IEnumerable<string> EarnerReferenceList()
        {
            return FeeEarnerProvider.Instance.Keys;
        }
        /// <summary>
        /// Reads provider[key, item]; a null result leads to a search of the NOTES value that
        /// FeeEarnerProvider holds for the same key. Any exception is traced and treated as not
        /// found. The default is used only when the final value is null, so when notes exist but
        /// lack the item, GetParam's empty string is returned instead of defaultValue.
        /// </summary>
        protected object KeyItem(IKeyValue provider, string key, string item, object defaultValue)
        {
            // Get the value represented by the Key from the Data Source
            object rc = null;
            try
            {
                // Try to get the value based on the Key.Item 
                rc = provider[key, item];
                if (rc == null)
                {
                    // Not found, maybe Notes hold the parameter from a previous import
                    rc = FeeEarnerProvider.Instance[key, "NOTES"];
                    if (rc != null)
                    {
                        // There are Notes..., maybe containing the key Item
                        rc = GetParam(item, rc);
                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("Failed to get fee earner field " + e.Message);
            }
            // Did we fail to find what we wanted?
            if (rc == null)
            {
                rc = defaultValue;
            }
            return rc;
        }
        /// <summary>
        /// Turns a value into text. With no format, a DateTime becomes its short date and anything
        /// else uses ToString. With a format, reflection looks for a ToString(string) overload on
        /// the runtime type: a double 3.5 with N2 gives 3.50, while a string, which has no such
        /// overload, ignores the format. Null becomes an empty string. If formatting throws, the
        /// message is traced and item's current value is returned through ToString.
        /// </summary>
        protected string FormatItem(object item, string format)
        {
            try
            {
                if (item != null)
                {
                    if (format == null || format.Length == 0)
                    {
                        if (item.GetType() == typeof(DateTime))
                        {
                            item = ((DateTime)item).ToShortDateString();
                        }
                        else
                        {
                            item = item.ToString();
                        }
                    }
                    else
                    {
                        MethodInfo toString = item.GetType().GetMethod("ToString", new Type[] { typeof(string) });
                        if (toString != null)
                        {
                            item = (string)toString.Invoke(item, new object[] { format });
                        }
                        else
                        {
                            item = item.ToString();
                        }
                    }
                }
                else
                {
                    item = "";
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("Unable to dormat item" + e.Message);
            }
            return item.ToString();
        }
        /// <summary>
        /// Reads one fee earner field for the given reference, with the same notes fallback and
        /// default handling as SupplierDetails.
        /// </summary>
        public object EarnerDetails(string reference, string field, object defaultValue)
        {
            return KeyItem(FeeEarnerProvider.Instance, reference, field, defaultValue);
        }
        /// <summary>
        /// Replaces the time record list for the current UFN and contract, filtered by class of
        /// work and the work type flags. The list and read position are reset before the query, so
        /// a failed query leaves an empty list and a TimeRecordCount of 0 rather than the previous
        /// results.
        /// </summary>
        public void TimeRecordsGet(ClassOfWork classOfWork, TypeOfWork type)
        {
            try
            {
                timeRecords = new List<Dictionary<string, object>>();
                currentTimeRecordIndex = 0;
                // Current is resolved to the claim class in Globals, as in CompletionDetails.
                if (classOfWork == ClassOfWork.Current)
                {
                    classOfWork = (ClassOfWork)globals.m_ClaimClass;
                }
                // Each work type selected in the flags passes its code 1 to 6, and unselected
                // types pass 99. A type of 0 selects all six. For example, Profit | Waiting
                // passes 1, 99, 99, 4, 99, 99.
                int typeCode1 = ((type & TypeOfWork.Profit) != 0 || type == 0) ? 1 : 99;
                int typeCode2 = ((type & TypeOfWork.Disbursements) != 0 || type == 0) ? 2 : 99;
                int typeCode3 = ((type & TypeOfWork.Travel) != 0 || type == 0) ? 3 : 99;
                int typeCode4 = ((type & TypeOfWork.Waiting) != 0 || type == 0) ? 4 : 99;
                int typeCode5 = ((type & TypeOfWork.Narrative) != 0 || type == 0) ? 5 : 99;
                int typeCode6 = ((type & TypeOfWork.NonChargable) != 0 || type == 0) ? 6 : 99;

                LettersTimeRecords.LettersClaimsSQLDataTable sqlRecords = null;
                LettersTimeRecords.LettersClaimsAccessDataTable accessRecords = null;
                DataRowCollection rows = null;
                DataColumnCollection columns = null;
                // The SQL and Access branches differ only in their table and adapter types; both
                // pass the same ten arguments and leave rows and columns pointing at the filled
                // table.
                if (DatabaseConnectionInfo.SqlDb)
                {
                    sqlRecords = new LettersTimeRecords.LettersClaimsSQLDataTable();
                    using (var ta = new BrivaDex.LettersTimeRecordsTableAdapters.LettersClaimsSQLTableAdapter())
                    {
                        // The adapter's connection string is replaced with the one chosen at run
                        // time before it fills the table.
                        ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        ta.ClearBeforeFill = true;
                        
                        int rc = ta.Fill(sqlRecords, globals.m_ClientUFN, globals.m_ClientContractNo, (int)classOfWork, typeCode1, typeCode2, typeCode3, typeCode4, typeCode5, typeCode6);
                        rows = sqlRecords.Rows;
                        columns = sqlRecords.Columns;
                    }
                }
                else
                {
                    accessRecords = new LettersTimeRecords.LettersClaimsAccessDataTable();
                    using (var ta = new BrivaDex.LettersTimeRecordsTableAdapters.LettersClaimsAccessTableAdapter())
                    {
                        ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        ta.ClearBeforeFill = true;
                        int rc = ta.Fill(accessRecords, globals.m_ClientUFN, globals.m_ClientContractNo, (int)classOfWork, typeCode1, typeCode2, typeCode3, typeCode4, typeCode5, typeCode6);

                        rows = accessRecords.Rows;
                        columns = accessRecords.Columns;
                    }
                }

                if (rows != null && columns != null)
                {
                    Dictionary<string, object> rec = new Dictionary<string, object>();
                    foreach (DataRow row in rows)
                    {
                        rec = new Dictionary<string, object>();
                        FillDictionary(columns, row, rec);
                        // RATE is rewritten as text with two decimals in the current culture, so
                        // 45.5 becomes 45.50; a null rate, already an empty string from
                        // FillDictionary, stays empty. A row without a RATE column throws here,
                        // which ends the loop and keeps only the rows already added.
                        rec["RATE"] = rec["RATE"].ToString().Length > 0 ? Convert.ToDouble(rec["RATE"]).ToString("N2") : "";
                        timeRecords.Add(rec);
                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("Failed to get time records: " + e.Message);
            }
        }
        /// <summary>
        /// Returns the next time record and advances the position, or null when all have been read
        /// or none were fetched. With two records, the calls return the first, then the second,
        /// then null; calling TimeRecordsGet again starts over from the first.
        /// </summary>
        public Dictionary<string, object> TimeRecordsNext()
        {
            Dictionary<string, object> rc = null;
            if (timeRecords!=null && timeRecords.Count > currentTimeRecordIndex)
            {
                rc = timeRecords[currentTimeRecordIndex];
                ++currentTimeRecordIndex;
            }
            return rc;
        }

        /// <summary>
        /// Turns a police station or court id into its station name, using the scheme data for the
        /// contract period fixed in the call; it builds a fresh dataset on every call, and an id
        /// with no match gives UNKNOWN.
        /// </summary>
        public string PoliceCourtName(string id)
        {
            string rc = "UNKNOWN";
            PCDBDataSet pcdbData = new PCDBDataSet();
            PoliceSchemeFindDetails scheme = globals.SchemeCodeFind(pcdbData, id, PoliceContractPeriod.July2015);

            if (scheme != null)
            {
                rc = scheme.policeStationName;
            }
            return rc;

        }
        #endregion

        #region Internal
        /// <summary>
        /// Loads the client row once per Reset, using only the first matching row. With no row, the
        /// dictionary still gets the derived fields, which all fall back to ? or UNKNOWN. Returns
        /// false only when the query throws, in which case the derived fields are skipped.
        /// </summary>
        protected bool FillClientDetails()
        {
            bool rc = true;
            if (clientDetails == null)
            {
                clientDetails = new Dictionary<string, object>();
               
                try
                {
                    // Both the SQL and Access adapters take the UFN first and then the contract
                    // number.
                    if (DatabaseConnectionInfo.SqlDb)
                    {
                        LetterSet.ClientDetailsSQLDataTable sqlDetails = new LetterSet.ClientDetailsSQLDataTable();
                        using (var ta = new BrivaDex.LetterSetTableAdapters.ClientDetailsSQLTableAdapter()) 
                        {
                            ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            ta.ClearBeforeFill = true;
                            int rc1 = ta.Fill(sqlDetails, globals.m_ClientUFN, globals.m_ClientContractNo);
                        }
                        if (sqlDetails.Rows.Count > 0)
                        {
                            FillDictionary(sqlDetails.Columns, sqlDetails.Rows[0], clientDetails);
                        }
                    }
                    else
                    {
                        LetterSet.ClientDetailsAccessDataTable accessDetails = null;
                        accessDetails = new LetterSet.ClientDetailsAccessDataTable();

                        using (var ta = new BrivaDex.LetterSetTableAdapters.ClientDetailsAccessTableAdapter())
                        {
                            ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            ta.ClearBeforeFill = true;
                            int rc1 = ta.Fill(accessDetails, globals.m_ClientUFN, globals.m_ClientContractNo);
                        }
                        if (accessDetails.Rows.Count > 0)
                        {
                            FillDictionary(accessDetails.Columns, accessDetails.Rows[0], clientDetails);
                        }
                    }
                    // Runs after the row is copied so that the derived fields can read its code
                    // columns.
                    AddAdditionalClientKvp();
                }
                catch (Exception e)
                {
                    Trace.WriteLine("Failed to get client details: " + e.Message);
                    rc = false;
                }
            }
            return rc;
        }
        /// <summary>
        /// Loads the claim row for one class the first time that class is asked for, keeping
        /// earlier classes cached. The class entry is created before the query, so it exists,
        /// possibly empty, even if the query throws, and later calls return true without querying
        /// again.
        /// </summary>
        protected bool FillCompletionDetails(ClassOfWork classOfWork)
        {
            if (completionDetails == null)
            {
                completionDetails = new Dictionary<ClassOfWork, Dictionary<string, object>>();
            }

            bool rc = true;
            if (!completionDetails.ContainsKey(classOfWork))
            {
                completionDetails[classOfWork] = new Dictionary<string, object>();
                 
                try
                {
                    if (DatabaseConnectionInfo.SqlDb)
                    {
                        LetterSet.ClientClaimsSQLDataTable sqlDetails = new LetterSet.ClientClaimsSQLDataTable();
                        using (var ta = new BrivaDex.LetterSetTableAdapters.ClientClaimsSQLTableAdapter())
                        {
                            ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            ta.ClearBeforeFill = true;
                            // This query takes the UFN, then the class number, then the contract
                            // number.
                            int rc1 = ta.Fill(sqlDetails, globals.m_ClientUFN, (int)classOfWork, globals.m_ClientContractNo);
                        }
                        if (sqlDetails.Rows.Count > 0)
                        {
                            FillDictionary(sqlDetails.Columns, sqlDetails.Rows[0], completionDetails[classOfWork]);
                        }
                    }
                    else
                    {
                        LetterSet.ClientClaimsAccessDataTable accessDetails = null;
                        accessDetails = new LetterSet.ClientClaimsAccessDataTable();

                        using (var ta = new BrivaDex.LetterSetTableAdapters.ClientClaimsAccessTableAdapter()) 
                        {
                            ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            ta.ClearBeforeFill = true;
                            int rc1 = ta.Fill(accessDetails, globals.m_ClientUFN, (int)classOfWork, globals.m_ClientContractNo);
                        }
                        if (accessDetails.Rows.Count > 0)
                        {
                            FillDictionary(accessDetails.Columns, accessDetails.Rows[0], completionDetails[classOfWork]);
                        }
                    }
                }
                catch (Exception e)
                {
                    Trace.WriteLine("Failed to get client details: " + e.Message);
                    rc = false;
                }
                // May look like a funny place to do this, but there is no really good place to do it and the data is fetched when it is required...
                if (completionDetails[classOfWork].ContainsKey("POLICECOURTID")
                    && completionDetails[classOfWork]["POLICECOURTID"].ToString().Length > 0)
                {
                    // Stored like a column so that CompletionDetails can return POLICECOURTNAME
                    // directly; an id with no scheme match stores UNKNOWN.
                    completionDetails[classOfWork]["POLICECOURTNAME"] = PoliceCourtName(completionDetails[classOfWork]["POLICECOURTID"].ToString());
                }
                // Runs after a failed query as well, and then sets the code descriptions to
                // UNKNOWN.
                AddAdditionalCompletionKvp(classOfWork);
            }
            return rc;
        }
        /// <summary>
        /// Copies each column of the row into the container under its upper-case name, turning
        /// DBNull into an empty string so callers never see DBNull. Columns whose names differ only
        /// by case land on one key, and the later column wins. Keys already in the container that
        /// the row lacks are kept.
        /// </summary>
        protected void FillDictionary(DataColumnCollection columns, DataRow row, Dictionary<string,object> container)
        {
            string upColumnName;
            foreach(DataColumn column in columns)
            {
                upColumnName = column.ColumnName.ToUpper();
                if ( row[column.ColumnName].GetType() != typeof(DBNull))
                {
                    container[upColumnName] = row[column.ColumnName];
                }
                else
                {
                    container[upColumnName]="";
                }
            }
        }
        /// <summary>
        /// Finds the text after id and a colon in a notes value, which may be a byte array in the
        /// text control's own format, an RTF string or plain text. The notes are loaded into
        /// NoteControl and the first occurrence of the label from the start is found. Up to 256
        /// characters are selected from there and cut at the first carriage return, with the label
        /// and leading spaces and tabs removed. Returns an empty string when NoteControl is null,
        /// the notes are empty or the label is absent.
        /// </summary>
        protected string GetParam(string id, object fromData)
        {
            int pos;
            int cr;
            int dataLen;
            string rc = "";
            LoadSettings loadSettings;
            string stringData;

            if (NoteControl == null)
            {
                // Not the behaviour we expected....
                return "";
            }
            
            
            // Cross thread call ensure it is OK...
            if (NoteControl.InvokeRequired)
            {
                // Called off the control's thread, the same call is re-run through the parent's
                // Invoke on the UI thread and its result returned, because Windows Forms controls
                // must be used on their owning thread.
                return (string)NoteControl.Parent.Invoke(new GetParamHandler(GetParam), new object[] { id, fromData });
            }


            // The colon is added here so that it is both searched for and, through id.Length,
            // stripped from the result.
            id += ":";
            dataLen = 0;
            // Only byte arrays and strings are searched; any other type leaves dataLen at 0 and
            // returns an empty string.
            if (fromData.GetType() == typeof(byte[]))
            {
                dataLen = ((byte[])fromData).Length;
            }
            else if (fromData.GetType()==typeof(string))
            {
                dataLen = ((string)fromData).Length;
            }
            if (dataLen > 0)
            {
                // Yes, we have a value to search in, load it into the textcontrol 
                // NB This is done over and over and over again each time we are presented with a new argument - this is not efficient.

                try
                {
                    // The control is made visible while loading and searching, and it is hidden
                    // again afterwards.
                    NoteControl.Visible = true;
                    loadSettings = new LoadSettings();
                    // Images referenced by the notes are looked for in the Images folder under the
                    // letters path.
                    loadSettings.ImageSearchPath = DatabaseConnectionInfo.LettersPath + "\\Images";
                    if (fromData.GetType() == typeof(byte[]))
                    {
                        NoteControl.Load((byte[])fromData, BinaryStreamType.InternalFormat, loadSettings);
                    }
                    else if (fromData.GetType()==typeof(string))
                    {
                        stringData = (string)fromData;
                        // A string whose first character is an opening brace is loaded as RTF and
                        // anything else as plain text; dataLen is above 0 here, so index 0 exists.
                        if ( stringData[0]=='{')
                        {
                            // looks like RTF
                            NoteControl.Load(stringData, StringStreamType.RichTextFormat, loadSettings);
                        }
                        else
                        {
                            // assume plain text..
                            NoteControl.Load(stringData, StringStreamType.PlainText, loadSettings);
                        }
                    }
                }
                catch (Exception e)
                {
                    Trace.WriteLine("Unable to load notes", e.Message);
                }

                // Search for Text, Id - return first occurance
                pos = NoteControl.Find(id, 0, FindOptions.NoMessageBox);
                // Find returns a negative position when the label is absent, which leaves rc
                // empty.
                if (pos >= 0)
                {
                    // The 256 characters include the label itself, so a longer value is cut short.
                    NoteControl.Select(pos, 256);
                    rc = NoteControl.Selection.Text;
                    cr = rc.IndexOf("\r", 0);
                    if (cr != -1)
                    { 
                        // With the selection Court: Leeds followed by a carriage return and the id
                        // Court: of length 6, cr is 12, Substring(6, 6) gives " Leeds", and the
                        // trim below gives Leeds.
                        rc = rc.Substring(id.Length, cr - id.Length);
                    }
                    else 
                    {
                        // With no carriage return in the selection, everything after the label is
                        // returned, up to the 256-character limit.
                        rc = rc.Substring(id.Length);
                    }
                    rc = rc.TrimStart(' ', '\t');
                }
                // Hidden again whether or not the label was found.
                NoteControl.Visible = false;
            }
            return rc;
        }
        #endregion Internal

        #region Email Interface
        public void SendMessage(EmailMessageItem email)
        {
            OnEmailSendMessage(email);
        }
        /// <summary>
        /// Raised once for each SendMessage call, carrying that email in its arguments.
        /// </summary>
        public event System.EventHandler<MessageToSendEventArgs> MessageToSend;

        /// <summary>
        /// With no subscribers, nothing happens to the email. An exception thrown by a handler is
        /// shown through DiagnosticsMediator instead of reaching SendMessage's caller.
        /// </summary>
        protected void OnEmailSendMessage( EmailMessageItem email )
        {
            try
            {
                if (MessageToSend != null)
                {
                    MessageToSend(this, new MessageToSendEventArgs() { Email = email });
                }

            }
            catch( Exception e)
            {
                DiagnosticsMediator.Show("Failed to add email to send list: " + e.Message);
            }
        }
        #endregion Email

    }

}
