/*
 * Update-start event data pairing the current and new version strings with a maximum file number
 * and patch flag, all stored without validation and readonly after construction.
 */
using System;

namespace AppUpdater
{
    public class UpdateStartedEventArgs : EventArgs
    {
        public readonly string CurrentVersion;
        public readonly string NewVersion;
        public readonly int MaxFileNumber;
        public readonly bool IsPatch;

        public UpdateStartedEventArgs(string currentVersion, string newVersion, int maxFileNumber, bool isPatch)
        {
            CurrentVersion = currentVersion;
            NewVersion = newVersion;
            MaxFileNumber = maxFileNumber;
            IsPatch = isPatch;
        }
    }
}
