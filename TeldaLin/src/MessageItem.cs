/*
 * Holds one diagnostic message together with its creation time and a sequence number taken from a
 * static counter that starts at 101.
 */
using System;

namespace TeldaLin
{
    public class MessageItem
    {
        protected static int currentID = 101;
        public readonly int id;
        public readonly DateTime timestamp;
        public readonly string message;

        public MessageItem(string message)
        {
            // Each new item takes the next value of the counter: the first gets 101, the next 102.
            id = currentID++;
            timestamp = DateTime.Now;
            this.message = message;
        }

    }
}
