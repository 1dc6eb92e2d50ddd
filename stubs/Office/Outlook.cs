// Stand-in for the Outlook host program's interop (Microsoft.Office.Interop.Outlook), written for
// this project: only the members 017 and 016 use. A sent mail is written as a text file into
// Application.SentFolder, so its recipients, subject, body and attachments can be read back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Imitates Outlook interop in memory: Send hands the mail to SaveAs, which writes it as a text
    /// file named by a new GUID in Application.SentFolder instead of transmitting it.
    /// </summary>
    public enum OlItemType { olMailItem = 0 }

    public enum OlMailRecipientType { olOriginator = 0, olTo = 1, olCC = 2, olBCC = 3 }

    public enum OlBodyFormat { olFormatUnspecified = 0, olFormatPlain = 1, olFormatHTML = 2, olFormatRichText = 3 }

    public class Application
    {
        /// <summary>Where Send writes each mail (one file per mail).</summary>
        public static string SentFolder { get; set; } = Path.Combine(Path.GetTempPath(), "OutlookStandIn", "Sent");

        protected Inspector inspector = new Inspector();
        protected Explorer explorer = new Explorer();

        public object CreateItem(OlItemType itemType)
        {
            return new MailItem();
        }

        /// <summary>The open mail window; its CurrentItem is set by the host.</summary>
        public Inspector ActiveInspector()
        {
            return inspector;
        }

        /// <summary>The folder view; its Selection holds the host's selected mails.</summary>
        public Explorer ActiveExplorer()
        {
            return explorer;
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Inspector
    {
        public dynamic CurrentItem { get; set; }
    }

    public class Explorer
    {
        public Selection Selection { get; } = new Selection();
    }

    /// <summary>Selected items, numbered from 1 as in Outlook.</summary>
    public class Selection : IEnumerable
    {
        public List<object> Items { get; } = new List<object>();

        public int Count { get { return Items.Count; } }

        public dynamic this[int index] { get { return Items[index - 1]; } }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public class Recipient
    {
        public string Address { get; set; }

        public int Type { get; set; } = (int)OlMailRecipientType.olTo;

        /// <summary>
        /// Resolve only checks for a non-null address containing "@", where Outlook looks the name
        /// up in its address books, so "a@b" passes and a bare display name fails.
        /// </summary>
        public bool Resolve()
        {
            return Address != null && Address.Contains("@");
        }
    }

    public class Recipients : IEnumerable
    {
        protected List<Recipient> items = new List<Recipient>();

        public int Count { get { return items.Count; } }

        public Recipient Add(string name)
        {
            Recipient recipient = new Recipient { Address = name };
            items.Add(recipient);
            return recipient;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Attachment
    {
        public string Source { get; set; }

        public string FileName { get; set; }

        public string DisplayName { get; set; }

        public void SaveAsFile(string path)
        {
            File.Copy(Source, path, true);
        }
    }

    public class Attachments : IEnumerable
    {
        protected List<Attachment> items = new List<Attachment>();

        public int Count { get { return items.Count; } }

        /// <summary>
        /// Only the path is stored, and the file is read when SaveAsFile copies it, so the source
        /// must still exist then, whereas Outlook copies the file into the item on Add.
        /// </summary>
        public Attachment Add(object source)
        {
            string path = source.ToString();
            string name = path.Substring(path.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            Attachment attachment = new Attachment { Source = path, FileName = name, DisplayName = name };
            items.Add(attachment);
            return attachment;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class MailItem
    {
        public string Subject { get; set; }

        public string Body { get; set; }

        public string HTMLBody { get; set; }

        public OlBodyFormat BodyFormat { get; set; } = OlBodyFormat.olFormatPlain;

        public string SenderEmailAddress { get; set; }

        public Recipients Recipients { get; } = new Recipients();

        public Attachments Attachments { get; } = new Attachments();

        public bool Sent { get; protected set; }

        public string CC { get { return Join(OlMailRecipientType.olCC); } }

        public string BCC { get { return Join(OlMailRecipientType.olBCC); } }

        protected string Join(OlMailRecipientType type)
        {
            return string.Join("; ", Recipients.Cast<Recipient>().Where(r => r.Type == (int)type).Select(r => r.Address));
        }

        /// <summary>The stand-in keeps no drafts folder.</summary>
        public void Save()
        {
        }

        public void SaveAs(string path, object type)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("From: " + SenderEmailAddress);
            sb.AppendLine("To: " + Join(OlMailRecipientType.olTo));
            sb.AppendLine("CC: " + CC);
            sb.AppendLine("BCC: " + BCC);
            sb.AppendLine("Subject: " + Subject);
            foreach (Attachment a in Attachments)
            {
                sb.AppendLine("Attachment: " + a.Source);
            }
            sb.AppendLine();
            sb.AppendLine(Body);
            if (!string.IsNullOrEmpty(HTMLBody))
            {
                sb.AppendLine(HTMLBody);
            }
            File.WriteAllText(path, sb.ToString());
        }

        public void Send()
        {
            Directory.CreateDirectory(Application.SentFolder);
            SaveAs(Path.Combine(Application.SentFolder, Guid.NewGuid().ToString("N") + ".txt"), null);
            Sent = true;
        }
    }
}
