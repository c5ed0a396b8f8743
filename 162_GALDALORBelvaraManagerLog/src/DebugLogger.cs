/*
 * Writes every log call as one plain text line to a file it creates when constructed, and applies
 * no level filtering. Each level method builds a line from a level prefix, an optional bracketed
 * full type name, and the message or formatted text. It then passes the line to the private
 * WriteLine, which writes and flushes through one StreamWriter that stays open for the object's
 * lifetime. PushContext and PopContext keep their own stack of names and log each push and pop as
 * a separate line, so nesting shows in the file rather than inside other entries.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GALDALOR.Belvara.Manager.Log
{
    internal class DebugLogger : ILogger
    {
        private readonly string _file;
        private readonly StreamWriter _writer;
        /// <summary>
        /// Holds the names passed to PushContext with the most recent on top, so PopContext returns
        /// them in reverse order.
        /// </summary>
        private readonly Stack<string> _stack = new Stack<string>();

        public DebugLogger()
        {
            // The name includes the construction time to the second, in the shape
            // mylogger_YYYY-MM-DD_HH-mm-ss.txt, so two instances built within the same second get
            // the same path.
            _file = @"C:\data\mylogger_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".txt";

            // Any file already at that path is removed first, so the log starts empty.
            if (File.Exists(_file))
            {
                File.Delete(_file);
            }

            // File.Create opens the stream for writing, and the writer holds it for every later
            // WriteLine call.
            _writer = new StreamWriter(File.Create(_file));
        }



        public void Debug(string message)
        {
            WriteLine("Debug: " + message);
        }

        public void Debug(string message, Exception exception)
        {
            // Only the exception's stack trace follows on the next line, not its type or message;
            // an exception that was never thrown has a null StackTrace, which concatenates as an
            // empty string.
            WriteLine("Debug: " + message + "\n" + exception.StackTrace);
        }

        public void Debug(Type loggingClass, string message)
        {
            // The closing bracket is followed directly by the message with no space, so
            // Debug(typeof(NS.Foo), "started") writes "Debug: [NS.Foo]started".
            WriteLine("Debug: [" + loggingClass.FullName + "]" + message);
        }

        public void Debug(Type loggingClass, string message, Exception exception)
        {
            WriteLine("Debug: [" + loggingClass.FullName + "]" + message + "\n" + exception.StackTrace);
        }

        public void DebugFormat(Type loggingClass, string format, object arg0)
        {
            // String.Format puts arg0 in place of {0}; a format that refers to an index beyond the
            // supplied arguments throws FormatException before anything is written.
            WriteLine("Debug: [" + loggingClass.FullName + "]" + String.Format(format, arg0));
        }

        public void DebugFormat(Type loggingClass, string format, object arg0, object arg1)
        {
            WriteLine("Debug: [" + loggingClass.FullName + "]" + String.Format(format, arg0, arg1));
        }

        public void DebugFormat(Type loggingClass, string format, object arg0, object arg1, object arg2)
        {
            WriteLine("Debug: [" + loggingClass.FullName + "]" + String.Format(format, arg0, arg1, arg2));
        }


        public void Error(string message)
        {
            WriteLine("Error: " + message);
        }

        public void Error(string message, Exception exception)
        {
            WriteLine("Error: " + message + "\n" + exception.StackTrace);

        }

        public void Error(Type loggingClass, string message)
        {
            WriteLine("Error: [" + loggingClass.FullName + "]" + message);
        }

        public void Error(Type loggingClass, string message, Exception exception)
        {
            WriteLine("Error: [" + loggingClass.FullName + "]" + message + "\n" + exception.StackTrace);
        }

        public void ErrorFormat(Type loggingClass, string format, object arg0)
        {
            WriteLine("Error: [" + loggingClass.FullName + "]" + String.Format(format, arg0));
        }

        public void ErrorFormat(Type loggingClass, string format, object arg0, object arg1)
        {
            WriteLine("Error: [" + loggingClass.FullName + "]" + String.Format(format, arg0, arg1));
        }

        public void ErrorFormat(Type loggingClass, string format, object arg0, object arg1, object arg2)
        {
            WriteLine("Error: [" + loggingClass.FullName + "]" + String.Format(format, arg0, arg1, arg2));
        }


        public void Fatal(string message)
        {
            WriteLine("Fatal: " + message);
        }

        public void Fatal(string message, Exception exception)
        {
            WriteLine("Fatal: " + message + "\n" + exception.StackTrace);
        }

        public void Fatal(Type loggingClass, string message)
        {
            WriteLine("Fatal: [" + loggingClass.FullName + "]" + message);
        }

        public void Fatal(Type loggingClass, string message, Exception exception)
        {
            WriteLine("Fatal: [" + loggingClass.FullName + "]" + message + "\n" + exception.StackTrace);
        }

        public void FatalFormat(Type loggingClass, string format, object arg0)
        {
            WriteLine("Fatal: [" + loggingClass.FullName + "]" + String.Format(format, arg0));
        }

        public void FatalFormat(Type loggingClass, string format, object arg0, object arg1)
        {
            WriteLine("Fatal: [" + loggingClass.FullName + "]" + String.Format(format, arg0, arg1));
        }

        public void FatalFormat(Type loggingClass, string format, object arg0, object arg1, object arg2)
        {
            WriteLine("Fatal: [" + loggingClass.FullName + "]" + String.Format(format, arg0, arg1, arg2));
        }


        public void Info(string message)
        {
            WriteLine("Info: " + message);
        }

        public void Info(string message, Exception exception)
        {
            WriteLine("Info: " + message + "\n" + exception.StackTrace);
        }

        public void Info(Type loggingClass, string message)
        {
            // This overload writes only the prefix and message, and loggingClass does not appear
            // in the line.
            WriteLine("Info: " + message);
        }

        public void Info(Type loggingClass, string message, Exception exception)
        {
            WriteLine("Info: " + message + "\n" + exception.StackTrace);
        }

        public void InfoFormat(Type loggingClass, string format, object arg0)
        {
            WriteLine("Info: [" + loggingClass.FullName + "]" + String.Format(format, arg0));
        }

        public void InfoFormat(Type loggingClass, string format, object arg0, object arg1)
        {
            WriteLine("Info: [" + loggingClass.FullName + "]" + String.Format(format, arg0, arg1));
        }

        public void InfoFormat(Type loggingClass, string format, object arg0, object arg1, object arg2)
        {
            WriteLine("Info: [" + loggingClass.FullName + "]" + String.Format(format, arg0, arg1, arg2));
        }


        public void PopContext()
        {
            string message = "pop";
            // With an empty stack the line reads "PopContext: pop", so an unmatched pop is still
            // recorded and Stack.Pop never runs on an empty stack.
            if (_stack.Count > 0)
            {
                message = _stack.Pop();
            }
            WriteLine("PopContext: " + message);
        }

        public void PushContext(string message)
        {
            // The line is written before the push, so it names the context being entered.
            WriteLine("PushContext: " + message);
            _stack.Push(message);
        }


        public void Warn(string message)
        {
            WriteLine("Warn: " + message);
        }

        public void Warn(string message, Exception exception)
        {
            WriteLine("Warn: " + message + "\n" + exception.StackTrace);
        }

        public void Warn(Type loggingClass, string message)
        {
            WriteLine("Warn: [" + loggingClass.FullName + "]" + message);
        }

        public void Warn(Type loggingClass, string message, Exception exception)
        {
            WriteLine("Warn: [" + loggingClass.FullName + "]" + message + "\n" + exception.StackTrace);
        }

        public void WarnFormat(Type loggingClass, string format, object arg0)
        {
            WriteLine("Warn: [" + loggingClass.FullName + "]" + String.Format(format, arg0));
        }

        public void WarnFormat(Type loggingClass, string format, object arg0, object arg1)
        {
            WriteLine("Warn: [" + loggingClass.FullName + "]" + String.Format(format, arg0, arg1));
        }

        public void WarnFormat(Type loggingClass, string format, object arg0, object arg1, object arg2)
        {
            WriteLine("Warn: [" + loggingClass.FullName + "]" + String.Format(format, arg0, arg1, arg2));
        }


        private void WriteLine(string message)
        {
            _writer.WriteLine(message);
            // Flushing after every line puts each entry in the file at once, so the file is
            // complete up to the last call even if the process ends abruptly.
            _writer.Flush();
        }


    }

}
