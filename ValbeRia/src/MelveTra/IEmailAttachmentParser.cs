/*
 * Turns an attachment path into a string; SendMail receives an implementation.
 */
namespace MelveTra
{
    public interface IEmailAttachmentParser
    {
        string AttachmentFile(string path);
    }
}
