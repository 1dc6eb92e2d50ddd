/*
 * Declares the contract for an updater: callers set the current version, read error status,
 * subscribe to four progress events, and check for or kill an update.
 */
using System;

namespace AppUpdater
{
    public interface IUpdater
    {
        string CurrentVersion { get; set; } // Set this, currently loaded version of app.
        bool IsError { get; }
        string ErrorStr { get; }

        event EventHandler<UpdateStartedEventArgs> UpdateStarted;
        event EventHandler<UpdateCompleteEventArgs> UpdateComplete;
        event EventHandler<UpdateErrorEventArgs> UpdateError;
        event EventHandler<UpdateFileNumberEventArgs> UpdateFileNumber;

        bool CheckForUpdate(string updateURL);
        void KillUpdate();
    }
}
