/*
 * Sends an EmailMessageItem, adding an automatic blind-copy address and using an attachment
 * parser.
 */
namespace MelveTra
{
    public interface IMailSystemSender
    {
        void SendMail(EmailMessageItem emailItem, string autoBccAddress, IEmailAttachmentParser emailAttachmentParser);
    }
}
