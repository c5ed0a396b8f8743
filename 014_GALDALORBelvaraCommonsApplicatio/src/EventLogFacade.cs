/*
 * Writes text to the Windows Event Log at error or information level. WriteException flattens an
 * exception and its inner-exception chain into one text and sends it through WriteError, which
 * like WriteInformation goes to Write. Write names the event source after the entry assembly, or
 * the calling assembly when there is none, registers that source under a log named "<source> log"
 * if it does not exist, and then writes the entry. Any exception raised inside Write is caught and
 * dropped.
 */
namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Text;

    /// <summary>
    /// Facade for event log. Usage of this facade generates log in the Windows Event Log.
    /// </summary>
    public static class EventLogFacade
    {
        /// <summary>
        /// Writes the error.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void WriteError(string message)
        {
            Write(message, EventLogEntryType.Error);
        }

        /// <summary>
        /// Writes the exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        public static void WriteException(this Exception exception)
        {
            var sb = new StringBuilder();
            sb.AppendLine(string.Format("An exception of type {0} occured.", exception.GetType()));
            sb.AppendLine();
            // The loop reuses the parameter to step to each InnerException, so the text lists the
            // outermost exception first and the innermost last; the header above names only the
            // outermost type.
            for (; exception != null; exception = exception.InnerException)
            {
                sb.AppendLine("Source: " + exception.Source);
                sb.AppendLine("Message: " + exception.Message);
                sb.AppendLine("StackTrace:");
                sb.AppendLine(exception.StackTrace);
                sb.AppendLine();
            }

            WriteError(sb.ToString());
        }

        /// <summary>
        /// Writes the message.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void WriteInformation(string message)
        {
            Write(message, EventLogEntryType.Information);
        }

        private static void Write(string message, EventLogEntryType type)
        {
            try
            {
                var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly();
                if (assembly == null)
                {
                    return;
                }

                var sourceName = assembly.GetName().Name;
                var logName = sourceName + " log";

                // If checking or creating the source or writing the entry fails, the empty catch
                // below drops the error, so the caller is not told and the message is lost.
                if (!EventLog.SourceExists(sourceName))
                {
                    EventLog.CreateEventSource(sourceName, logName);
                }

                EventLog.WriteEntry(sourceName, message, type);
            }
            catch
            {
            }
        }
    }
}
