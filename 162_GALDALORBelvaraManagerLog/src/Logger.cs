using System;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Belvara.Manager.Log
{
    /// <summary>
    /// Generic Logger
    /// </summary>
    public class Logger : ILogger
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Logger()
        {
            // Reads "Log4Net.config" relative to the current working directory, not to the
            // assembly location. Every new instance configures log4net again.
            log4net.Config.XmlConfigurator.Configure(new System.IO.FileInfo("Log4Net.config"));
        }

        #region Log generators

        /// <summary>
        /// Log messages that are useful when debugging, as opposed to live monitoring.
        /// </summary>
        /// <param name="message">message to log</param>
        public void Debug(string message)
        {
            // A null class selects the shared "BaseLog" logger in GetLogger.
            Debug(null, message, null);
        }

        /// <summary>
        /// Log messages that are useful when debugging, as opposed to live monitoring.
        /// </summary>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        public void Debug(string message, Exception exception)
        {
            Debug(null, message, exception);
        }

        /// <summary>
        /// Log messages that are useful when debugging, as opposed to live monitoring.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="message">message to log</param>
        public void Debug(Type loggingClass, string message)
        {
            Debug(loggingClass, message, null);
        }

        /// <summary>
        /// Log messages that are useful when debugging, as opposed to live monitoring.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        public void Debug(Type callingClass, string message, Exception exception)
        {
            var log = GetLogger(callingClass);
            // The level check only skips the call when Debug is disabled; log4net would check the
            // level again anyway.
            if (!log.IsDebugEnabled) return;
            log.Debug(message, exception);
        }

        /// <summary>
        /// Log messages that are useful when debugging, as opposed to live monitoring.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        public void DebugFormat(Type callingClass, string format, object arg0)
        {
            // The Format overloads have no level check here; log4net checks the level itself
            // before formatting.
            var log = GetLogger(callingClass);
            log.DebugFormat(format, arg0);
        }

        /// <summary>
        /// Log messages that are useful when debugging, as opposed to live monitoring.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        public void DebugFormat(Type callingClass, string format, object arg0, object arg1)
        {
            var log = GetLogger(callingClass);
            log.DebugFormat(format, arg0, arg1);
        }

        /// <summary>
        /// Log messages that are useful when debugging, as opposed to live monitoring.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        /// <param name="arg2">Further arguments.</param>
        public void DebugFormat(Type callingClass, string format, object arg0, object arg1, object arg2)
        {
            var log = GetLogger(callingClass);
            log.DebugFormat(format, arg0, arg1, arg2);
        }

        /// <summary>
        /// Log messages that are useful when monitoring any server or process.
        /// </summary>
        /// <param name="message">message to log</param>
        public void Info(string message)
        {
            Info(null, message, null);
        }


        /// <summary>
        /// Log messages that are useful when monitoring any server or process.
        /// </summary>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        public void Info(string message, Exception exception)
        {
            Info(null, message, exception);
        }


        /// <summary>
        /// Log messages that are useful when monitoring any server or process.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="message">message to log</param>
        public void Info(Type loggingClass, string message)
        {
            Info(loggingClass, message, null);
        }

        /// <summary>
        /// Log messages that are useful when monitoring any server or process.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        public void Info(Type callingClass, string message, Exception exception)
        {
            var log = GetLogger(callingClass);
            if (!log.IsInfoEnabled) return;
            log.Info(message, exception);
        }

        /// <summary>
        /// Log messages that are useful when monitoring any server or process.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        public void InfoFormat(Type callingClass, string format, object arg0)
        {
            var log = GetLogger(callingClass);
            log.InfoFormat(format, arg0);
        }

        /// <summary>
        /// Log messages that are useful when monitoring any server or process.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        public void InfoFormat(Type callingClass, string format, object arg0, object arg1)
        {
            var log = GetLogger(callingClass);
            log.InfoFormat(format, arg0, arg1);
        }

        /// <summary>
        /// Log messages that are useful when monitoring any server or process.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        /// <param name="arg2">Further arguments.</param>
        public void InfoFormat(Type callingClass, string format, object arg0, object arg1, object arg2)
        {
            var log = GetLogger(callingClass);
            log.InfoFormat(format, arg0, arg1, arg2);
        }
        /// <summary>
        /// Log messages regarding errors that something is going wrong.
        /// </summary>
        /// <param name="message">message to log</param>
        public void Warn(string message)
        {
            Warn(null, message, null);
        }

        /// <summary>
        /// Log messages regarding errors that something is going wrong.
        /// </summary>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        public void Warn(string message, Exception exception)
        {
            Warn(null, message, exception);
        }

        /// <summary>
        /// Log messages regarding errors that something is going wrong.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="message">message to log</param>
        public void Warn(Type loggingClass, string message)
        {
            Warn(loggingClass, message, null);
        }

        /// <summary>
        /// Log messages regarding errors that something is going wrong.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        public void Warn(Type callingClass, string message, Exception exception)
        {
            var log = GetLogger(callingClass);
            if (!log.IsWarnEnabled) return;
            log.Warn(message, exception);
        }

        /// <summary>
        /// Log messages regarding errors that something is going wrong.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        public void WarnFormat(Type callingClass, string format, object arg0)
        {
            var log = GetLogger(callingClass);
            log.WarnFormat(format, arg0);
        }

        /// <summary>
        /// Log messages regarding errors that something is going wrong.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        public void WarnFormat(Type callingClass, string format, object arg0, object arg1)
        {
            var log = GetLogger(callingClass);
            log.WarnFormat(format, arg0, arg1);
        }

        /// <summary>
        /// Log messages regarding errors that something is going wrong.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        /// <param name="arg2">Further arguments.</param>
        public void WarnFormat(Type callingClass, string format, object arg0, object arg1, object arg2)
        {
            var log = GetLogger(callingClass);
            log.WarnFormat(format, arg0, arg1, arg2);
        }

        /// <summary>
        /// Log non-critical error messages.
        /// </summary>
        /// <param name="message">message to log</param>
        public void Error(string message)
        {
            Error(null, message, null);
        }
        /// <summary>
        /// Log non-critical error messages.
        /// </summary>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        public void Error(string message, Exception exception)
        {
            Error(null, message, exception);
        }

        /// <summary>
        /// Log non-critical error messages.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="message">message to log</param>
        public void Error(Type loggingClass, string message)
        {
            Error(loggingClass, message, null);
        }

        /// <summary>
        /// Log non-critical error messages.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        public void Error(Type callingClass, string message, Exception exception)
        {
            var log = GetLogger(callingClass);
            if (!log.IsErrorEnabled) return;
            log.Error(message, exception);
        }

        /// <summary>
        /// Log non-critical error messages.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        public void ErrorFormat(Type callingClass, string format, object arg0)
        {
            var log = GetLogger(callingClass);
            log.ErrorFormat(format, arg0);
        }

        /// <summary>
        /// Log non-critical error messages.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        public void ErrorFormat(Type callingClass, string format, object arg0, object arg1)
        {
            var log = GetLogger(callingClass);
            log.ErrorFormat(format, arg0, arg1);
        }

        /// <summary>
        /// Log non-critical error messages.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        /// <param name="arg2">Further arguments.</param>
        public void ErrorFormat(Type callingClass, string format, object arg0, object arg1, object arg2)
        {
            var log = GetLogger(callingClass);
            log.ErrorFormat(format, arg0, arg1, arg2);
        }

        /// <summary>
        /// Log critical error messages for which immediate action is required.
        /// </summary>
        /// <param name="message">message to log</param>
        public void Fatal(string message)
        {
            Fatal(null, message, null);
        }

        /// <summary>
        /// Log critical error messages for which immediate action is required.
        /// </summary>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        public void Fatal(string message, Exception exception)
        {
            Fatal(null, message, exception);
        }

        /// <summary>
        /// Log critical error messages for which immediate action is required.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="message">message to log</param>
        public void Fatal(Type loggingClass, string message)
        {
            Fatal(loggingClass, message, null);
        }


        /// <summary>
        /// Log critical error messages for which immediate action is required.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        public void Fatal(Type callingClass, string message, Exception exception)
        {
            var log = GetLogger(callingClass);
            if (!log.IsFatalEnabled) return;
            log.Fatal(message, exception);
        }

        /// <summary>
        /// Log critical error messages for which immediate action is required.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        public void FatalFormat(Type callingClass, string format, object arg0)
        {
            var log = GetLogger(callingClass);
            log.FatalFormat(format, arg0);
        }

        /// <summary>
        /// Log critical error messages for which immediate action is required.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        public void FatalFormat(Type callingClass, string format, object arg0, object arg1)
        {
            var log = GetLogger(callingClass);
            log.FatalFormat(format, arg0, arg1);
        }

        /// <summary>
        /// Log critical error messages for which immediate action is required.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        /// <param name="arg2">Further arguments.</param>
        public void FatalFormat(Type callingClass, string format, object arg0, object arg1, object arg2)
        {
            var log = GetLogger(callingClass);
            log.FatalFormat(format, arg0, arg1, arg2);
        }


        /// <summary>
        /// Pushes the context.
        /// </summary>
        /// <param name="message">The message.</param>
        public void PushContext(string message)
        {
            // Uses log4net's per-thread stack named "context", so a layout can show the nested
            // call path with %property{context}. Pushes and pops must happen on the same thread to
            // stay paired.
            log4net.ThreadContext.Stacks["context"].Push(message);
        }

        /// <summary>
        /// Pops the context.
        /// </summary>
        public void PopContext()
        {
            // Pop must match an earlier PushContext on the same thread.
            log4net.ThreadContext.Stacks["context"].Pop();
        }
        
        #endregion

        #region Logger selector

        /// <summary>
        /// Gets the logger for calling class.
        /// </summary>
        /// <param name="callingClass">calling class</param>
        /// <returns>ILog</returns>
        private log4net.ILog GetLogger(Type callingClass)
        {
            // A null type falls back to the shared named logger rather than failing.
            return callingClass == null 
                ? GetLogger() 
                : log4net.LogManager.GetLogger(callingClass);
        }

        /// <summary>
        /// Gets a named logger.
        /// </summary>
        /// <returns>ILog</returns>
        private static log4net.ILog GetLogger()
        {
            return log4net.LogManager.GetLogger("BaseLog");
        }

        #endregion
    }
}
