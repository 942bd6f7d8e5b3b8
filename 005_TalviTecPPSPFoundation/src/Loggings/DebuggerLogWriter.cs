using System;

namespace TalviTec.PPSP.Foundation.Loggings
{
    public class DebuggerLogWriter : ILogWriter
    {
        public void Initialize()
        {
        }

        public void WriteLine(DateTime time, LoggingLevel level, String className, String methodName, string message)
        {
            // Only reaches the output when the calling build defines DEBUG, because
            // Debug.WriteLine is conditional on it.
            System.Diagnostics.Debug.WriteLine(
                string.Format(@"[{0}] [{1}]{2}.{3}   {4}",
                    time.ToString("MM/dd HH:mm:ss"),
                    level,
                    className,
                    methodName,
                    message
                ));
        }
    }
}
