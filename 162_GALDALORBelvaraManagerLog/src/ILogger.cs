using System;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Log
{
    /// <summary>
    /// Generic Logger
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        /// Log messages that are useful when debugging, as opposed to live monitoring.
        /// </summary>
        /// <param name="message">message to log</param>
        void Debug(string message);

        /// <summary>
        /// Log messages that are useful when debugging, as opposed to live monitoring.
        /// </summary>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        void Debug(string message, Exception exception);

        /// <summary>
        /// Log messages that are useful when debugging, as opposed to live monitoring.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="message">message to log</param>
        void Debug(Type loggingClass, string message);

        /// <summary>
        /// Log messages that are useful when debugging, as opposed to live monitoring.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        void Debug(Type loggingClass, string message, Exception exception);

        /// <summary>
        /// Log messages that are useful when debugging, as opposed to live monitoring.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        void DebugFormat(Type loggingClass, string format, object arg0);

        /// <summary>
        /// Log messages that are useful when debugging, as opposed to live monitoring.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        void DebugFormat(Type loggingClass, string format, object arg0, object arg1);

        /// <summary>
        /// Log messages that are useful when debugging, as opposed to live monitoring.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        /// <param name="arg2">Further arguments.</param>
        void DebugFormat(Type loggingClass, string format, object arg0, object arg1, object arg2);

        /// <summary>
        /// Log messages that are useful when monitoring any server or process.
        /// </summary>
        /// <param name="message">message to log</param>
        void Info(string message);

        /// <summary>
        /// Log messages that are useful when monitoring any server or process.
        /// </summary>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        void Info(string message, Exception exception);

        /// <summary>
        /// Log messages that are useful when monitoring any server or process.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="message">message to log</param>
        void Info(Type loggingClass, string message);

        /// <summary>
        /// Log messages that are useful when monitoring any server or process.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        void Info(Type loggingClass, string message, Exception exception);

        /// <summary>
        /// Log messages that are useful when monitoring any server or process.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        void InfoFormat(Type loggingClass, string format, object arg0);

        /// <summary>
        /// Log messages that are useful when monitoring any server or process.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        void InfoFormat(Type loggingClass, string format, object arg0, object arg1);

        /// <summary>
        /// Log messages that are useful when monitoring any server or process.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        /// <param name="arg2">Further arguments.</param>
        void InfoFormat(Type loggingClass, string format, object arg0, object arg1, object arg2);


        /// <summary>
        /// Log messages regarding errors that something is going wrong.
        /// </summary>
        /// <param name="message">message to log</param>
        void Warn(string message);

        /// <summary>
        /// Log messages regarding errors that something is going wrong.
        /// </summary>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        void Warn(string message, Exception exception);

        /// <summary>
        /// Log messages regarding errors that something is going wrong.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="message">message to log</param>
        void Warn(Type loggingClass, string message);

        /// <summary>
        /// Log messages regarding errors that something is going wrong.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        void Warn(Type loggingClass, string message, Exception exception);

        /// <summary>
        /// Log messages regarding errors that something is going wrong.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        void WarnFormat(Type loggingClass, string format, object arg0);

        /// <summary>
        /// Log messages regarding errors that something is going wrong.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        void WarnFormat(Type loggingClass, string format, object arg0, object arg1);

        /// <summary>
        /// Log messages regarding errors that something is going wrong.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        /// <param name="arg2">Further arguments.</param>
        void WarnFormat(Type loggingClass, string format, object arg0, object arg1, object arg2);

        /// <summary>
        /// Log non-critical error messages.
        /// </summary>
        /// <param name="message">message to log</param>
        void Error(string message);

        /// <summary>
        /// Log non-critical error messages.
        /// </summary>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        void Error(string message, Exception exception);

        /// <summary>
        /// Log non-critical error messages.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="message">message to log</param>
        void Error(Type loggingClass, string message);

        /// <summary>
        /// Log non-critical error messages.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        void Error(Type loggingClass, string message, Exception exception);

        /// <summary>
        /// Log non-critical error messages.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        void ErrorFormat(Type loggingClass, string format, object arg0);

        /// <summary>
        /// Log non-critical error messages.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        void ErrorFormat(Type loggingClass, string format, object arg0, object arg1);

        /// <summary>
        /// Log non-critical error messages.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        /// <param name="arg2">Further arguments.</param>
        void ErrorFormat(Type loggingClass, string format, object arg0, object arg1, object arg2);


        /// <summary>
        /// Log critical error messages for which immediate action is required.
        /// </summary>
        /// <param name="message">message to log</param>
        void Fatal(string message);

        /// <summary>
        /// Log critical error messages for which immediate action is required.
        /// </summary>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        void Fatal(string message, Exception exception);

        /// <summary>
        /// Log critical error messages for which immediate action is required.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="message">message to log</param>
        void Fatal(Type loggingClass, string message);

        /// <summary>
        /// Log critical error messages for which immediate action is required.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="message">message to log</param>
        /// <param name="exception">exception</param>
        void Fatal(Type loggingClass, string message, Exception exception);

        /// <summary>
        /// Log critical error messages for which immediate action is required.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        void FatalFormat(Type loggingClass, string format, object arg0);

        /// <summary>
        /// Log critical error messages for which immediate action is required.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        void FatalFormat(Type loggingClass, string format, object arg0, object arg1);

        /// <summary>
        /// Log critical error messages for which immediate action is required.
        /// </summary>
        /// <param name="loggingClass">calling class</param>
        /// <param name="format">format string</param>
        /// <param name="arg0">Further arguments.</param>
        /// <param name="arg1">Further arguments.</param>
        /// <param name="arg2">Further arguments.</param>
        void FatalFormat(Type loggingClass, string format, object arg0, object arg1, object arg2);

        /// <summary>
        /// Starts a nested context, for example the name of a method being entered. Each call must
        /// be followed by exactly one PopContext on the same thread.
        /// </summary>
        void PushContext(string message);
        /// <summary>
        /// Ends the context started by the most recent PushContext.
        /// </summary>
        void PopContext();
    }
}
