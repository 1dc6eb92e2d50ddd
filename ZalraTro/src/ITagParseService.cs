/*
 * Declares the WCF contract through which a client asks a host for matter context, detail lookups,
 * time records, VAT rates, settings and document saving. Every operation takes and returns
 * strings, numbers, booleans, dates, lists or holder types, so only serializable data crosses the
 * channel. The time-record calls carry no record handle: TimeRecordValue reads whatever record the
 * host's earlier TimeRecordGet and TimeRecordNext calls left current.
 */
namespace ZalraTro {
    using ValbeRia;
    using ValreRo;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Only members marked OperationContract are exposed over the channel, and a member added
    /// without the attribute can't be reached by callers.
    /// </summary>
    [ServiceContract()]
    public interface ITagParseService {
        [OperationContract]
        string CurrentUFN();
        
        [OperationContract]
        string CurrentContractNo();
        
        [OperationContract]
        string ConnectionString();
        
        [OperationContract]
        int CurrentRecordID();
        
        [OperationContract]
        string DefaultFeeEarner();
        
        [OperationContract]
        FeeEarnerComboListHolder FeeEarnerComboList();
        
        [OperationContract]
        string LettersPath();
        
        [OperationContract]
        bool SqlDb();
        
        [OperationContract]
        string DataPath();
        
        [OperationContract]
        int WorkStationID();
        
        [OperationContract]
        string ClientDetails(string key, string defaultVal, string format);
        
        [OperationContract]
        string CompletionDetails(string key, string defaultVal, string format);
        
        [OperationContract]
        string FeeEarnerDetails(string reference, string key, string defaultVal, string format);
        
        [OperationContract]
        void SendError(string errorText);
        
        [OperationContract]
        string SupplierDetails(string contractNo, string key, string defaultVal, string format);
        
        /// <summary>
        /// typeOfWork travels as an int here, while ITagResponse takes a TypeOfWork, so code
        /// bridging the two has to cast between them.
        /// </summary>
        [OperationContract]
        bool TimeRecordGet(ClassOfWork classOfWork, int typeOfWork);
        
        [OperationContract]
        bool TimeRecordNext();
        
        /// <summary>
        /// defaultVal is typed object, so its runtime type must be one the WCF serializer can send.
        /// </summary>
        [OperationContract]
        string TimeRecordValue(string field, object defaultVal);
        
        [OperationContract]
        double VatRate(DateTime date);
        
        [OperationContract]
        List<PersonHolder> Person(string connection);
        
        [OperationContract]
        bool SaveDocument(string path, string name, string category, string comment);
        
        [OperationContract]
        bool SelectClient(string contractNo, string ufn);
        
        [OperationContract]
        string GetSetting(string key, string defaultValue);
        
        [OperationContract]
        void SetSetting(string key, string value);
    }
}
