/*
 * Wraps a WCF client for the tag-parse service contract so that the add-in can query and update
 * the main application. The constructor builds the endpoint from the TagParserServiceAddress
 * setting. Each Invoke method forwards its arguments to the operation on the inherited channel and
 * hands back the service's reply, converting nothing except the work-type enum. The proxy holds no
 * state of its own beyond that channel, so every call depends on the same endpoint staying
 * reachable.
 */
namespace RendaVel
{
    using ValbeRia;
    using ValreRo;
    using ZalraTro;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    
    
    /// <summary>
    /// The generic argument ties every channel call below to the ITagParseService contract, so a
    /// changed operation signature breaks these methods at compile time.
    /// </summary>
    public class ServiceProxy : System.ServiceModel.ClientBase<ZalraTro.ITagParseService>
    {
        /// <summary>
        /// The endpoint is built in code, so no config file entry is needed. The main application
        /// must be running locally and listening on the TagParserServiceAddress setting (net.tcp or
        /// net.pipe), or the first call throws.
        /// </summary>
        public ServiceProxy() : 
                base(new System.ServiceModel.Description.ServiceEndpoint(System.ServiceModel.Description.ContractDescription.GetContract(typeof(ZalraTro.ITagParseService)), Properties.Settings.Default.TagParserServiceAddress.StartsWith("net.tcp://") ? (System.ServiceModel.Channels.Binding)new NetTcpBinding(SecurityMode.None) : new NetNamedPipeBinding(), new System.ServiceModel.EndpointAddress(Properties.Settings.Default.TagParserServiceAddress)))
        {
        }

        public string InvokeConnectionString()
        {
            // base.Channel is the one channel ClientBase keeps for this instance, shared by every
            // Invoke method.
            return base.Channel.ConnectionString();
        }

        public int InvokeCurrentRecordID()
        {
            return base.Channel.CurrentRecordID();
        }

        public string InvokeDefaultFeeEarner()
        {
            return base.Channel.DefaultFeeEarner();
        }

        public ZalraTro.FeeEarnerComboListHolder InvokeFeeEarnerComboList()
        {
            return base.Channel.FeeEarnerComboList();
        }

        public string InvokeLettersPath()
        {
            return base.Channel.LettersPath();
        }

        public bool InvokeSqlDb()
        {
            return base.Channel.SqlDb();
        }

        public string InvokeDataPath()
        {
            return base.Channel.DataPath();
        }

        public int InvokeWorkStationID()
        {
            return base.Channel.WorkStationID();
        }

        public string InvokeCurrentUFN()
        {
            return base.Channel.CurrentUFN();
        }

        public string InvokeCurrentContractNo()
        {
            return base.Channel.CurrentContractNo();
        }

        /// <summary>
        /// Follows the same key, default and format pattern as the client, completion and supplier
        /// lookups, with a leading reference passed through first.
        /// </summary>
        public string InvokeFeeEarnerDetails(string reference, string key, string defaultVal, string format)
        {
            return base.Channel.FeeEarnerDetails(reference, key, defaultVal, format);
        }

        public string InvokeClientDetails(string key, string defaultVal, string format)
        {
            return base.Channel.ClientDetails(key, defaultVal, format);
        }

        public string InvokeCompletionDetails(string key, string defaultVal, string format)
        {
            return base.Channel.CompletionDetails(key, defaultVal, format);
        }

        /// <summary>
        /// Nothing comes back, so the caller gets no confirmation from this method that the error
        /// text was recorded.
        /// </summary>
        public void InvokeSendError(string errorText)
        {
            base.Channel.SendError(errorText);
        }

        public string InvokeSupplierDetails(string contractNo, string key, string defaultVal, string format)
        {
            return base.Channel.SupplierDetails(contractNo, key, defaultVal, format);
        }

        public bool InvokeTimeRecordGet(ValbeRia.ClassOfWork classOfWork, ValbeRia.TypeOfWork typeOfWork)
        {
            // The contract takes the work type as an int, so the enum is cast to its underlying
            // value here, while classOfWork is sent unchanged.
            return base.Channel.TimeRecordGet(classOfWork, ((int)(typeOfWork)));
        }

        public bool InvokeTimeRecordNext()
        {
            // The proxy keeps no time-record position between the Get, Next and Value calls.
            return base.Channel.TimeRecordNext();
        }

        public string InvokeTimeRecordValue(string field, object defaultVal)
        {
            // Because defaultVal is typed object, the value sent must be a type the contract's
            // serializer can carry.
            return base.Channel.TimeRecordValue(field, defaultVal);
        }

        public double InvokeVatRate(DateTime date)
        {
            return base.Channel.VatRate(date);
        }

        public List<PersonHolder> InvokeCurrentPerson(string connection)
        {
            // Calls the contract's Person operation rather than one named CurrentPerson, passing
            // the connection argument straight through.
            return base.Channel.Person(connection);
        }

        public bool InvokeSaveDocument(string path, string name, string category, string comment)
        {
            return base.Channel.SaveDocument(path, name, category, comment);
        }

        public bool InvokeSelectClient(string contractNo, string ufn)
        {
            return base.Channel.SelectClient(contractNo, ufn);
        }

        public string InvokeGetSetting(string key, string defaultValue)
        {
            return base.Channel.GetSetting(key, defaultValue);
        }

        public void InvokeSetSetting(string key, string value)
        {
            // Like SendError, this returns nothing, so the caller cannot tell from this method
            // whether the setting was stored.
            base.Channel.SetSetting(key, value);
        }
    }
}
