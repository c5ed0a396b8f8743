using GALDALOR.Commons.Plugin.Service;
using OcxConceptModel.Interfaces;
using System;
using static GALDALOR.Commons.Plugin.Service.Model.Constants;

namespace OcxImport.Tools
{
    /// <summary>
    /// Logger that routes through the host log service under the import category.
    /// </summary>
    public class OcxLogger : IOcxLogger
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
                message = $"{message} Exception details: {exception.Message}";
            }

            // Unlike the console logger, a new string is built and the caller's message is left
            // unchanged.
            LogService.WarningMessage(LogServiceImportCategory, AddOcxImportTagToMessage(message));
        }

        /// <summary>
        /// Logs just information message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="doWriteConsole"></param>
        /// <param name="doWriteToLogFile"></param>
        public void LogInfo(string message, bool doWriteConsole = true, bool doWriteToLogFile = true)
        {
            // The console and log-file flags are passed through unchanged, so the service decides
            // where the message lands.
            LogService.InfoMessage(LogServiceImportCategory, AddOcxImportTagToMessage(message),
                doWriteConsole, doWriteToLogFile);
        }

        /// <summary>
        /// Logs an error in OCX
        /// </summary>
        /// <param name="error"></param>
        /// <param name="exception"></param>
        public void LogError(string error, Exception exception = null)
        {
            LogService.ErrorMessage(LogServiceImportCategory, AddOcxImportTagToMessage(error), exception);
        }

        public void LogInfoToLogFileOnly(string format, object message)
        {
            // The format string goes straight to log4net's InfoFormat, bypassing the category tag,
            // so its placeholders must match the single argument.
            LogService.Log.InfoFormat(format, message);
        }

        private static string AddOcxImportTagToMessage(string message)
        {
            // Example: with category "X", "done" becomes "[X]: done".
            return $"[{LogServiceImportCategory}]: {message}";
        }
    }
}
