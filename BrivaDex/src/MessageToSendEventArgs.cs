/*
 * Event data carrying one email message to be sent.
 */
using System;
using MelveTra;

namespace BrivaDex
{
    public class MessageToSendEventArgs : EventArgs
    {
        public EmailMessageItem Email { get; set; }
    }
}
