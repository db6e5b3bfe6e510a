// Stand-in for the crash-report service client: no such service can be reached here, so Send
// writes the report to a file in the temp folder instead of sending it.
using System;
using System.IO;

namespace CrashHandler
{
    /// <summary>
    /// Where a report would be sent. CrashReport passes null.
    /// </summary>
    public class WebServiceConfig
    {
    }

    /// <summary>
    /// One crash report: the exception and the message shown to the user.
    /// </summary>
    public class Crash
    {
        private readonly Exception exception;
        private readonly string message;

        private Crash(Exception exception, string message)
        {
            this.exception = exception;
            this.message = message;
        }

        public static Crash Create(Exception exception, string message, WebServiceConfig config)
        {
            return new Crash(exception, message);
        }

        /// <summary>
        /// Writes the message and the exception text to a new report file in the temp folder and
        /// returns its path.
        /// </summary>
        public string Send()
        {
            string path = Path.Combine(Path.GetTempPath(), "CrashReport_" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(path, message + Environment.NewLine + exception);
            return path;
        }
    }
}
