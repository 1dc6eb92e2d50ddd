using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using AlbeZo;
using BLAidClientDetails;
using BrivaDex;
using MelveTra;
using TeldaLin;
using ValbeRia;
using ValreRo;
using ZalraTro;

namespace BLAid
{
    /// <summary>
    /// The program's side of ITagParseService, which the Word and Outlook add-ins call. It answers
    /// from the program's own data, as UserDefinedTextForm answers ITagResponse in-process. Calls
    /// arrive on WCF threads and each runs on the thread that opened the host when that thread has
    /// a synchronization context (the program's UI thread), since they reach the views.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, UseSynchronizationContext = false)]
    public class TagParseService : ITagParseService
    {
        protected SynchronizationContext context;
        protected Dictionary<string, object> latestTimeRecord;

        /// <summary>
        /// Opens a host for the service on the address: NetTcpBinding for net.tcp, otherwise the
        /// named pipe the add-ins use by default.
        /// </summary>
        public static ServiceHost Open(string address)
        {
            TagParseService service = new TagParseService();
            service.context = SynchronizationContext.Current;
            ServiceHost host = new ServiceHost(service);
            System.ServiceModel.Channels.Binding binding;
            if (address.StartsWith("net.tcp://", StringComparison.OrdinalIgnoreCase))
            {
                binding = new NetTcpBinding(SecurityMode.None);
            }
            else
            {
                binding = new NetNamedPipeBinding();
            }
            host.AddServiceEndpoint(typeof(ITagParseService), binding, address);
            // Mono's Open leaves an ambient transaction on the thread that opens, which every
            // later database connection there would join (and lock); so a thread of its own opens.
            Exception error = null;
            Thread opener = new Thread(() =>
            {
                try
                {
                    host.Open();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            opener.Start();
            opener.Join();
            if (error != null)
            {
                throw error;
            }
            return host;
        }

        /// <summary>
        /// Runs the job on the host's thread when it has a context; an error goes back to the
        /// caller as a fault, which leaves the add-in's channel usable.
        /// </summary>
        protected T Run<T>(Func<T> job)
        {
            T result = default(T);
            Exception error = null;
            SendOrPostCallback call = delegate
            {
                try
                {
                    result = job();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            };
            if (context == null)
            {
                call(null);
            }
            else
            {
                context.Send(call, null);
            }
            if (error != null)
            {
                throw new FaultException(error.Message);
            }
            return result;
        }

        protected void Run(Action job)
        {
            Run(() => { job(); return true; });
        }

        protected BrivaDex.Globals Globals
        {
            get { return BrivaDex.Globals.GetInstance(); }
        }

        #region ITagParseService Members

        public string CurrentUFN()
        {
            return Run(() => DataInterface.Instance.UFN);
        }

        public string CurrentContractNo()
        {
            // Before any client is chosen there is no contract number to give.
            return Run(() => string.IsNullOrEmpty(BrivaDex.Globals.GetInstance().m_ClientContractNo) ? "" : DataInterface.Instance.ContractNo);
        }

        public string ConnectionString()
        {
            return DatabaseConnectionInfo.ConnectionString;
        }

        public int CurrentRecordID()
        {
            return Run(() => Globals.m_RecordID);
        }

        public string DefaultFeeEarner()
        {
            return Run(() => FeeEarnerProvider.Instance.DefaultFeeEarner);
        }

        public FeeEarnerComboListHolder FeeEarnerComboList()
        {
            // The provider's items are AlbeZo.FeeEarnerItem, which the contract can't send; plain copies go.
            return Run(() => new FeeEarnerComboListHolder { Items = FeeEarnerProvider.Instance.FeeEarnerComboList.Select(e => new FeeEarnerComboItem { EarnerReference = e.EarnerReference,
                Surname = e.Surname, FirstName = e.FirstName, CrownCourtGrade = e.CrownCourtGrade }).ToList() });
        }

        public string LettersPath()
        {
            return DatabaseConnectionInfo.LettersPath;
        }

        public bool SqlDb()
        {
            return DatabaseConnectionInfo.SqlDb;
        }

        public string DataPath()
        {
            return DatabaseConnectionInfo.DataPath;
        }

        public int WorkStationID()
        {
            return DatabaseConnectionInfo.WorkStationID;
        }

        public string ClientDetails(string key, string defaultVal, string format)
        {
            return Run(() => ObjectFormatter.ToString(DataInterface.Instance.ClientDetails(key, defaultVal), format));
        }

        public string CompletionDetails(string key, string defaultVal, string format)
        {
            return Run(() => ObjectFormatter.ToString(DataInterface.Instance.CompletionDetails(ClassOfWork.Current, key, defaultVal), format));
        }

        public string FeeEarnerDetails(string reference, string key, string defaultVal, string format)
        {
            return Run(() => TagHelper.TagFeeEarnerDetails(reference, key, defaultVal, format));
        }

        public void SendError(string errorText)
        {
            Run(() => DiagnosticsMediator.Instance.SetDiagnosticsMessage(errorText));
        }

        public string SupplierDetails(string contractNo, string key, string defaultVal, string format)
        {
            return Run(() => TagHelper.TagSupplierDetails(contractNo, key, defaultVal, format));
        }

        public bool TimeRecordGet(ClassOfWork classOfWork, int typeOfWork)
        {
            return Run(() => TagHelper.TagTimeRecordGet(classOfWork, (TypeOfWork)typeOfWork, DataInterface.Instance));
        }

        public bool TimeRecordNext()
        {
            return Run(() => TagHelper.TagTimeRecordNext(DataInterface.Instance, out latestTimeRecord));
        }

        /// <summary>
        /// The value in its text form, which the add-in converts back as the tag needs.
        /// </summary>
        public string TimeRecordValue(string field, object defaultVal)
        {
            return Run(() => Convert.ToString(TagHelper.TagTimeRecordValue(field, defaultVal, latestTimeRecord)));
        }

        public double VatRate(DateTime date)
        {
            return Run(() => VAT.GetRate(date));
        }

        public List<PersonHolder> Person(string connection)
        {
            return Run(() => TagHelper.TagPerson(connection, DataInterface.Instance));
        }

        /// <summary>
        /// Files the document with the current client's documents, as the Client Documents view
        /// adds one; false when it was not filed (read-only licence or a failure). The program's
        /// licence counts too, as ShowFrame hands it on only after its read-only message.
        /// </summary>
        public bool SaveDocument(string path, string name, string category, string comment)
        {
            return Run(() => !Globals.m_ReadOnlyLicence && ClientDocsInterface.AddImmediateDoc(DataInterface.Instance, path, "DOCS", true, name, comment, category) != null);
        }

        /// <summary>
        /// Makes a current (not archived or deleted) client the program's client, as picking it in
        /// Client Select does; false when there is no such client.
        /// </summary>
        public bool SelectClient(string contractNo, string ufn)
        {
            return Run(() =>
            {
                string shortNo = BLAidSupplierDetailsInterface.ContractNo.ToShort(contractNo);
                DataTable details = DatabaseConnectionInfo.SqlDb ? (DataTable)new LetterSet.ClientDetailsSQLDataTable() : new LetterSet.ClientDetailsAccessDataTable();
                using (BrivaDex.LetterSetTableAdapters.ClientDetailsTableAdapterBase adapter = DatabaseConnectionInfo.SqlDb
                    ? (BrivaDex.LetterSetTableAdapters.ClientDetailsTableAdapterBase)new BrivaDex.LetterSetTableAdapters.ClientDetailsSQLTableAdapter()
                    : new BrivaDex.LetterSetTableAdapters.ClientDetailsAccessTableAdapter())
                {
                    adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                    adapter.Fill(details, ufn, shortNo);
                }
                if (details.Rows.Count == 0 || Convert.ToBoolean(details.Rows[0]["Deleted"]) || Convert.ToBoolean(details.Rows[0]["ClientDetailsArchive"]))
                {
                    return false;
                }
                DataRow row = details.Rows[0];
                BrivaDex.Globals globals = Globals;
                DataInterface.Instance.Reset();
                globals.m_ClaimClass = Convert.ToInt32(row["ClaimClass"]);
                globals.m_OfficeClientCode = row["OfficeClientCode"].ToString();
                globals.m_Surname = row["Surname"].ToString();
                globals.m_FirstName = row["FirstName"].ToString();
                globals.m_ClientUFN = ufn;
                globals.m_ClientContractNo = shortNo;
                globals.UpdateClientClaimsConsumer();
                // The Client Select view shows it, and the views move to it.
                ClientSelectMediator.Instance.UpdateConsumers(shortNo, ufn);
                ClientDetailsMediator.Instance.UpdateConsumers(globals.m_ClientContractNo, globals.m_ClientUFN, globals.m_ClaimClass,
                    globals.m_Surname, globals.m_FirstName, globals.m_OfficeClientCode, true);
                return true;
            });
        }

        /// <summary>
        /// The add-ins' settings are the user's own (local) extended settings.
        /// </summary>
        public string GetSetting(string key, string defaultValue)
        {
            return Run(() => SettingsExtender.Instance.Get(key, defaultValue));
        }

        public void SetSetting(string key, string value)
        {
            Run(() => SettingsExtender.Instance.Set(key, value, true));
        }

        #endregion
    }
}
