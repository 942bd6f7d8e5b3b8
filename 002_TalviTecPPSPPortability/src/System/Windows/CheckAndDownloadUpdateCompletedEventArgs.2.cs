/*
 * Carries the outcome of an update check: the exception that stopped it, if any, and whether an
 * update is available.
 */
using System;

namespace System.Windows
{
    public class CheckAndDownloadUpdateCompletedEventArgs : EventArgs
    {
        public CheckAndDownloadUpdateCompletedEventArgs()
        {
        }

        public CheckAndDownloadUpdateCompletedEventArgs(Exception exp, bool available)
        {
            Error = exp;
            UpdateAvailable = available;
        }

        public Exception Error { get; set; }

        public bool UpdateAvailable { get; set; }
    }
}
