/*
 * Holds an unhandled exception and a settable Handled flag, declared inside the System.Windows
 * namespace.
 */
using System;

namespace System.Windows
{
    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public bool Handled { get; set; }

        public Exception ExceptionObject
        {
            get;
            set;
        }
    }
}
