/*
 * Holds one outgoing email: recipient, subject, plain and HTML bodies, copy and blind-copy lists,
 * attachment entries, and a flag choosing the sending path.
 */
using System.Collections.Generic;

namespace MelveTra
{
    public class EmailMessageItem
    {
        public string Address { get; set; }

        public string Subject { get; set; }

        public string Message { get; set; }

        public string MessageHtml { get; set; }

        public List<string> ccList { get; set; }

        public List<string> bccList { get; set; }

        public List<string> attachmentList { get; set; }

        public bool SendViaOutlook { get; set; }
    }
}
