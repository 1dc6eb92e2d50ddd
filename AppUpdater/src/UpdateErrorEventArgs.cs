/*
 * Error event data carrying one error message, readonly once the constructor stores it.
 */
using System;

namespace AppUpdater
{
    public class UpdateErrorEventArgs : EventArgs
    {
        public readonly string ErrorStr;

        public UpdateErrorEventArgs(string errorStr)
        {
            ErrorStr = errorStr;
        }
    }
}
