/*
 * Sends an email through Outlook automation by building a MailItem from an EmailMessageItem: one
 * To recipient, subject, plain body and optional HTML body, then the CC and BCC lists, an optional
 * extra BCC address and the attachments. Each recipient is added, resolved against Outlook's
 * address book, then given its recipient type.
 */
using System;
using Microsoft.Office.Interop.Outlook;
using MelveTra;

namespace BLAidOutlookSender
{
    public class OutlookSend : IMailSystemSender
    {
        #region IMailSystemSender Members

        public void SendMail(EmailMessageItem emailItem, string autoBccAddress, IEmailAttachmentParser emailAttachmentParser)
        {
            try
            {
                Application myMailApp = new ApplicationClass();

                MailItem tMessage = (MailItem)myMailApp.CreateItem(OlItemType.olMailItem);
                Recipient tRecipient;

                tRecipient = tMessage.Recipients.Add(emailItem.Address);
                tRecipient.Resolve();
                // Recipient.Type takes an int, so the Outlook enum value is converted.
                tRecipient.Type = Convert.ToInt32(OlMailRecipientType.olTo);

                tMessage.Subject = emailItem.Subject;
                tMessage.Body = emailItem.Message;
                // HTMLBody is set only when HTML text exists, so a plain-text message keeps just
                // Body.
                if (!string.IsNullOrEmpty(emailItem.MessageHtml))
                    tMessage.HTMLBody = emailItem.MessageHtml;

                foreach (string t in emailItem.ccList)
                {
                    tRecipient = tMessage.Recipients.Add(t);
                    tRecipient.Resolve();
                    tRecipient.Type = Convert.ToInt32(OlMailRecipientType.olCC);
                }

                foreach (string t in emailItem.bccList)
                {
                    tRecipient = tMessage.Recipients.Add(t);
                    tRecipient.Resolve();
                    tRecipient.Type = Convert.ToInt32(OlMailRecipientType.olBCC);
                }

                // An empty autoBccAddress adds no extra BCC recipient.
                if (autoBccAddress.Length > 0)
                {
                    tRecipient = tMessage.Recipients.Add(autoBccAddress);
                    tRecipient.Resolve();
                    tRecipient.Type = Convert.ToInt32(OlMailRecipientType.olBCC);
                }

                foreach (string t in emailItem.attachmentList)
                {
                    // Each attachment list entry is passed through the parser, and the value it
                    // returns is what Outlook attaches.
                    tMessage.Attachments.Add(emailAttachmentParser.AttachmentFile(t));
                }

                // The item is saved before it is sent.
                tMessage.Save();
                tMessage.Send();
            }
            catch (System.Exception e)
            {
                throw e;

            }
        }

        #endregion

    }
}
