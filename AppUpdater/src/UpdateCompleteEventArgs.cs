/*
 * Update-complete event data: a maximum file number and patch flag, both readonly and set only in
 * the constructor.
 */
using System;

namespace AppUpdater
{
    public class UpdateCompleteEventArgs : EventArgs
    {
        public readonly int MaxFileNumber;
        public readonly bool IsPatch;

        public UpdateCompleteEventArgs(int maxFileNumber, bool isPatch)
        {
            MaxFileNumber = maxFileNumber;
            IsPatch = isPatch;
        }
    }
}
