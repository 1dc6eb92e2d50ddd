/*
 * Declares the data contracts shared by the program: a serializable fee earner record, work class
 * and work type codes, and interfaces for client selection, record lookup, email and letters.
 * IDataInterface combines the contract number, UFN and date of ISimpleDataInterface with email
 * sending. It adds client, supplier, earner and time-record queries, which take the enums as
 * filters. ContractHelper converts contract numbers between short and slash-separated long forms.
 */
using MelveTra;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValbeRia
{
    /// <summary>
    /// IsRequired makes DataContractSerializer reject input that lacks any of the four members.
    /// </summary>
    [DataContract]
    public class FeeEarnerComboItem
    {
        [DataMember(IsRequired = true)]
        public string EarnerReference { get; set; }

        [DataMember(IsRequired = true)]
        public string Surname { get; set; }

        [DataMember(IsRequired = true)]
        public string FirstName { get; set; }

        [DataMember(IsRequired = true)]
        public string CrownCourtGrade { get; set; }
    }

    public enum ClassOfWork
    {
        Current = -1,

        /// <summary>
        /// CI to PL take 0 to 3 by implicit increment, and no member has the value 7.
        /// </summary>
        CI = 0,
        CP,
        AR,
        PL,

        ACW = 4,

        CC = 5,

        S51 = 6,

        PRI = 8,

        NC = 99,

        // 026 scripts that name no class (or an unknown one) take the current class.
        Unknown = Current
    }

    public enum TypeOfWork
    {
        /// <summary>
        /// Each value except All is a single bit, so values can be OR-ed together; All has no bits
        /// set.
        /// </summary>
        All = 0x0,
        Profit = 0x1,
        Disbursements = 0x2,
        Travel = 0x4,
        Waiting = 0x8,
        Narrative = 0x10,
        NonChargable = 0x20,

        // Letters of the 024/026 tags: P is the profit work, as in their default "PDTW"; no letter
        // is Unknown, i.e. all.
        Unknown = All,
        Preparation = Profit,
        Disbursement = Disbursements,
        Attendance = 0x40,
        Advocacy = 0x80
    }

    public interface IClientSelectConsumer
    {
        bool UpdateSelectedClient(string contractNo, string ufn);
    }
    
    public interface ISimpleDataInterface
    {
        string ContractNo { get; }
        string UFN { get; }
        DateTime UfnDate { get; }
    }

    public interface IEmailInterface
    {
        void SendMessage(EmailMessageItem email);
    }

    public interface IDataInterface : ISimpleDataInterface, IEmailInterface
    {
        void Reset();

        // number of records found in time recording get or browse
        int TimeRecordCount { get; }

        object ClientDetails(string field, object defaultValue);
        object CompletionDetails(ClassOfWork classOfWork, string field, object defaultValue);

        object SupplierDetails(string field, object defaultValue);
        IEnumerable<string> EarnerReferenceList();
        object EarnerDetails(string reference, string field, object defaultValue);

        /// <summary>
        /// Takes a ClassOfWork, where Unknown equals Current, and a TypeOfWork that may be a bit
        /// combination.
        /// </summary>
        void TimeRecordsGet(ClassOfWork classOfWork, TypeOfWork type);
        Dictionary<string, object> TimeRecordsNext();

        string PoliceCourtName(string id);
    }

    public interface ILetterInterface
    {
        bool AddLetter(out string savedName, out string selectedLetter, out bool markedToPrint);
        bool EditLetter(string filePath, out string savedName, out bool markedToPrint);
        /// <summary>
        /// The letter is passed by ref, so an implementation can replace the caller's byte array.
        /// </summary>
        bool EditNote(ref byte[] letter, bool printed, string NotesPath, bool ClientNotes, int currentRecordID, IDataInterface di);
    }


    public class ContractHelper
    {
        /// <summary>
        /// Splits a short number into its first two characters, the next six and the rest. For
        /// example, "AB123456X" becomes "CRM/AB/123456/X". Null, eight characters or fewer, or text
        /// already containing "CRM" is returned unchanged.
        /// </summary>
        public static string ToLongContractNo(string contractNo)
        {
            if ((contractNo != null) && (contractNo.Length > 8) && (!contractNo.Contains("CRM")))
                return "CRM/" + contractNo.Substring(0, 2) + "/" + contractNo.Substring(2, 6) + "/" + contractNo.Substring(8);
            else
                return contractNo;
        }


        /// <summary>
        /// Reverses ToLongContractNo by reading at fixed offsets 4, 7 and 14: "CRM/AB/123456/X"
        /// becomes "AB" + "123456" + "X". Null, fourteen characters or fewer, or text without "CRM"
        /// is returned unchanged.
        /// </summary>
        public static string ToShortContractNo(string contractNo)
        {
            if ((contractNo != null) && (contractNo.Length > 14) && (contractNo.Contains("CRM")))
                return contractNo.Substring(4, 2) + contractNo.Substring(7, 6) + contractNo.Substring(14);
            else
                return contractNo;
        }
    }
}
