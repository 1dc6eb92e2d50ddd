/*
 * Progress event data with one current file number, stored unchecked by the constructor and
 * readonly afterward.
 */
using System;

namespace AppUpdater
{
    public class UpdateFileNumberEventArgs : EventArgs
    {
        public readonly int CurrentFileNumber;

        public UpdateFileNumberEventArgs(int currentFileNumber)
        {
            CurrentFileNumber = currentFileNumber;
        }
    }
}
