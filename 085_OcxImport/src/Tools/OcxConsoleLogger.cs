using OcxConceptModel.Interfaces;
using System;

namespace OcxImport.Tools
{
    /// <summary>
    /// Console-only logger for use without the host log service. Errors go to standard error,
    /// everything else to standard output.
    /// </summary>
    public class OcxConsoleLogger : IOcxLogger
    {
        /// <summary>
        /// Logs a warning in OCX
        /// </summary>
        /// <param name="message">Message to log</param>
        /// <param name="exception">Exception for inner message</param>
        public void LogWarning(string message, Exception exception = null)
        {
            if (exception != null)
            {
                // Only the exception's message is appended here, not its stack trace, unlike
                // LogError.
                message += $" Exception details: {exception.Message}";
            }

            Console.WriteLine($"Warning: {message}");
        }

        /// <summary>
        /// Logs just information message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="doWriteConsole"></param>
        /// <param name="doWriteToLogFile"></param>
        public void LogInfo(string message, bool doWriteConsole = true, bool doWriteToLogFile = true)
        {
            // Both flags are ignored: every info message goes to the console.
            Console.WriteLine($"Info: {message}");
        }

        /// <summary>
        /// Logs an error in OCX
        /// </summary>
        /// <param name="error"></param>
        /// <param name="exception"></param>
        public void LogError(string error, Exception exception = null)
        {
            // The whole exception, including its stack trace, is written. The label stays "Info:"
            // even though this is the error stream.
            Console.Error.WriteLine($"Info: {error}. {(exception != null ? $"Exception details: {exception}" : string.Empty)}");
        }


        /// <summary>
        /// No log file exists here, so file-only messages are dropped.
        /// </summary>
        public void LogInfoToLogFileOnly(string format, object message)
        {
            // Do nothing
        }
    }
}
