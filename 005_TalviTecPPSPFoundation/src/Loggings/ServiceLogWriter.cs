/*
 * Forwards every log line to the static LogWritten event, so subscribers get the time, level and
 * message from any instance. The class and method names are dropped.
 */
using System;

namespace TalviTec.PPSP.Foundation.Loggings
{
    public class ServiceLogWriter : ILogWriter
    {
#pragma warning disable 67
        public static event LogWrittenEventHandler LogWritten;
#pragma warning restore 67

        public class LogWrittenEventArgs
        {
            public DateTime Time { get; private set; }
            public LoggingLevel Level { get; private set; }
            public string Message { get; private set; }

            public LogWrittenEventArgs(DateTime time, LoggingLevel level, string message)
            {
                Time = time;
                Level = level;
                Message = message;
            }
        }
        public delegate void LogWrittenEventHandler(LogWrittenEventArgs e);

        public void Initialize()
        {
        }

#pragma warning disable 67
        public void WriteLine(DateTime time, LoggingLevel level, String className, string methodName, string message)
#pragma warning restore 67
        {
            // Copying the event to a local before the null check keeps an unsubscribe between the
            // check and the call from leaving it null.
            LogWrittenEventHandler handler = LogWritten;
            if (handler != null)
            {
                handler(new LogWrittenEventArgs(time, level, message));
            }
        }
    }
}
