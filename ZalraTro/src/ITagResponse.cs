/*
 * Declares the members a host implements to answer tags: mostly the ITagParseService calls with a
 * Tag prefix, plus insert, paragraph, paper-source and error-flag members the service lacks.
 * TagInsertType maps several names onto three values, and TagResult gives three outcomes.
 */
namespace ZalraTro
{
    using ValbeRia;
    using System;
    using System.Collections.Generic;


    public interface ITagResponse
    {
        int TagCurrentRecordID { get; }
        /// <summary>
        /// tag is passed by ref, so the implementation can replace the caller's string.
        /// </summary>
        void TagCheckX(ref string tag);
        string TagClientDetails(string key, string defaultVal, string format);
        string TagCompletionDetails(string key, string defaultVal, string format);
        IList<FeeEarnerComboItem> TagFeeEarnerComboList { get;}
        string TagDefaultFeeEarner { get; }
        string TagFeeEarnerDetails(string reference, string key, string defaultVal, string format);
        /// <summary>
        /// C# requires path to be assigned even when false is returned, so the result, not path,
        /// tells whether anything was found.
        /// </summary>
        bool TagFindInsert(string subFolder, string fileName, out string path);
        string TagLettersPath { get; }
        string TagConnectionString { get; }
        string TagDataPath { get; }
        bool TagInsertItem(TagInsertType type, string value);
        void TagSetError();
        void TagSetPaperSource(int page, string paperSource);
        bool TagSqlDb { get; }
        bool TagTimeRecordGet(ClassOfWork classOfWork, TypeOfWork typeOfWork);
        bool TagTimeRecordNext();
        /// <summary>
        /// Unlike the service's TimeRecordValue, this returns object rather than string, so any
        /// conversion to text falls to the caller or a bridging layer.
        /// </summary>
        object TagTimeRecordValue(string field, object defaultVal);
        bool TagPara(string basePath, string comment, string subfolder, bool isPara, out string newText, out string[] newLines);
        double TagVatRate(DateTime date);
        int TagWorkStationID { get; }
        void TagSendError(string errorText);
        string TagSupplierDetails(string contractNo, string key, string defaultVal, string format);
        List<ValreRo.PersonHolder> TagPerson(string connection);
    }
    public enum TagInsertType
    {
        Text,
        SubDocument,
        EmailAddress,
        // The names the Word (003) and Outlook (016) add-ins handle the same kinds by.
        Value = Text,
        File = SubDocument,
        MacroText = Text,
        EmbedTextFile = SubDocument,
        MacroRecipient = EmailAddress
    }
    public enum TagResult
    {
        OK,
        Cancel,
        CancelAll
    }
}
