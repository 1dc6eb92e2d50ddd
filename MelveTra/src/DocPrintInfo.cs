using System.IO;
using System.Xml.Serialization;
using MelveTra;
using ValbeRia;
using ValreRo;

// In JalvaVo, the namespace its callers (004, 006, 008) share; built here, beside DocInfo and
// ClaimsHelper, which it updates.
namespace JalvaVo
{
    /// <summary>
    /// A document queued for printing as a "[PRINTER]" client action: the action keeps it as XML.
    /// </summary>
    public class DocPrintInfo
    {
        public string PartialPath { get; set; }

        public string Type { get; set; }

        public string ContractNo { get; set; }

        public string UFN { get; set; }

        public int RecordID { get; set; }

        public int WorkstationID { get; set; }

        public string ToXMLString()
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(typeof(DocPrintInfo)).Serialize(writer, this);
                return writer.ToString();
            }
        }

        /// <summary>
        /// The client comes from the action row rather than the XML.
        /// </summary>
        public static DocPrintInfo FromXMLString(string xml, string contractNo, string ufn)
        {
            using (StringReader reader = new StringReader(xml))
            {
                DocPrintInfo info = (DocPrintInfo)new XmlSerializer(typeof(DocPrintInfo)).Deserialize(reader);
                info.ContractNo = contractNo;
                info.UFN = ufn;
                return info;
            }
        }

        /// <summary>
        /// A client letter's flag is its time record's; any other document's is in its DocInfo.
        /// </summary>
        public void UpdatePrintedFlag(bool printed, IDataInterface di)
        {
            if (Type == "CLIENT LETTER")
            {
                ClaimsHelper.UpdateClientRecord(RecordID, WorkstationID, true, printed);
            }
            else
            {
                DocInfo info = DocInfo.Load(di, DatabaseConnectionInfo.LettersPathSaved + PartialPath);
                info.Printed = printed;
                info.Save(di, true);
            }
        }
    }
}
