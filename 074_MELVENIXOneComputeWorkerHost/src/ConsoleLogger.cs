using MELVENIX.One.Compute.Core.ServiceContracts;
using MELVENIX.One.Compute.StorageLibrary.Logging;
using System;
using System.Composition;
using System.Diagnostics;
using System.Threading.Tasks;

namespace MELVENIX.One.Compute.WorkerHost
{
    /// <summary>
    /// Defines a console logger.
    /// </summary>
    [Export(typeof(ILogger))]
    public class ConsoleLogger : ILogger
    {

        /// <summary>
        /// Construct instance
        /// </summary>
        [ImportingConstructor]
        public ConsoleLogger() { }
        /// <summary>
        /// Tag a message indicating an error.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="message"></param>
        public void LogError(string source, string message)
        {
            // Each line is the timestamp, a tab, the source and a colon, another tab, then the
            // level tag and the message, so a log file can be split on tabs.
            string msg = GetCurrentTime() + "\t" + source + ":\tERROR - " + message;

            // The same text goes to trace listeners and to the console, so both sinks always
            // receive an identical line.
            Trace.TraceError(msg);
            Console.WriteLine(msg);
        }

        /// <summary>
        /// Tag a message indicating an error.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public async Task LogErrorAsync(string source, string message)
        {
            // This only wraps the synchronous call; the write happens before the task is returned,
            // and any exception from it surfaces through the returned task.
            LogError(source, message);

            await Task.CompletedTask;
        }

        /// <summary>
        /// Tag a message indicating a warning.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="message"></param>
        public void LogWarning(string source, string message)
        {
            // This uses the same tab layout as errors with the WARNING tag, so all levels line up
            // in one stream.
            string msg = GetCurrentTime() + "\t" + source + ":\tWARNING - " + message;

            Trace.TraceWarning(msg);
            Console.WriteLine(msg);
        }

        /// <summary>
        /// Tag a message indicating a warning.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public async Task LogWarningAsync(string source, string message)
        {
            LogWarning(source, message);

            await Task.CompletedTask;
        }

        /// <summary>
        /// Tag a message indicating information.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="message"></param>
        public void LogInformation(string source, string message)
        {
            // This uses the same tab layout with the INFO tag.
            string msg = GetCurrentTime() + "\t" + source + ":\tINFO - " + message;

            Trace.TraceInformation(msg);
            Console.WriteLine(msg);
        }

        /// <summary>
        /// Tag a message indicating information.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public async Task LogInformationAsync(string source, string message)
        {
            LogInformation(source, message);

            await Task.CompletedTask;
        }

        /// <summary>
        /// Returns current time in the TimestampFormat format.
        /// </summary>
        private static string GetCurrentTime()
        {
            // Every level takes its stamp from one shared helper, so console and file logs use a
            // single timestamp format.
            return LogHelper.GetTimestamp();
        }
    }
}
