/*
 * Static wrapper over log4net that writes Debug, Info, Warn, Error and Fatal messages, each
 * prefixed by a shared opening string and then an indent of spaces. Indent, the opening string and
 * Verbocity are process-wide state. Any nonzero Verbocity enables every level, while zero, the
 * starting value, silences every call. The log4net logger is picked by the caller's runtime type,
 * or by Logger itself when the caller is null. IncreaseIndent and DecreaseIndent shift the indent
 * by three spaces, so balanced pairs of calls nest the output.
 */
using System.ComponentModel;
using System.Linq;

namespace GALDALOR.Belvara.TextLogger
{
    public static class Logger
    {
        /// <summary>
        /// The attribute only documents the default; the value starts at 0 because that is the int
        /// default.
        /// </summary>
        [DefaultValue(0)]
        public static int Indent { get; set; }

        public static int Verbocity { get; set; }

        public static void Debug(object callingObject, string format, params object[] args)
        {
            if (Verbocity != 0)
            {
                // With arguments, the whole line, including the opening string and indent, goes
                // through string.Format, so braces in the opening text are read as format items
                // too; without arguments the text is written as is, braces and all.
                if (args.Count() > 0)
                {
                    log4net.LogManager.GetLogger(callingObject == null ? typeof(Logger) : callingObject.GetType()).Debug(PrintWithArgs(format, args));
                }
                else
                {
                    log4net.LogManager.GetLogger(callingObject == null ? typeof(Logger) : callingObject.GetType()).Debug(PrintWithoutArgs(format));
                }
            }
        }

        public static void DecreaseIndent()
        {
            // Indent must not drop below zero: GetIndentString builds new string(' ', Indent),
            // which throws for a negative count, so an unmatched decrease makes the next log call
            // fail.
            Indent -= 3;
        }

        public static void Error(object callingObject, string format, params object[] args)
        {
            if (Verbocity != 0)
            {
                if (args.Count() > 0)
                {
                    log4net.LogManager.GetLogger(callingObject == null ? typeof(Logger) : callingObject.GetType()).Error(PrintWithArgs(format, args));
                }
                else
                {
                    log4net.LogManager.GetLogger(callingObject == null ? typeof(Logger) : callingObject.GetType()).Error(PrintWithoutArgs(format));
                }
            }
        }
        /// <summary>
        /// Shared prefix written before the indent on every message; it stays empty until
        /// SetLineOpenningChars is called.
        /// </summary>
        private static string openning = string.Empty;
        public static void SetLineOpenningChars(string openningChars)
        {
            openning = openningChars;
        }

        public static void Fatal(object callingObject, string format, params object[] args)
        {
            if (Verbocity != 0)
            {
                if (args.Count() > 0)
                {
                    log4net.LogManager.GetLogger(callingObject == null ? typeof(Logger) : callingObject.GetType()).Fatal(PrintWithArgs(format, args));
                }
                else
                {
                    log4net.LogManager.GetLogger(callingObject == null ? typeof(Logger) : callingObject.GetType()).Fatal(PrintWithoutArgs(format));
                }
            }
        }

        public static void IncreaseIndent()
        {
            Indent += 3;
        }

        public static void Info(object callingObject, string format, params object[] args)
        {
            if (Verbocity != 0)
            {
                if (args.Count() > 0)
                {
                    log4net.LogManager.GetLogger(callingObject == null ? typeof(Logger) : callingObject.GetType()).Info(PrintWithArgs(format, args));
                }
                else
                {
                    log4net.LogManager.GetLogger(callingObject == null ? typeof(Logger) : callingObject.GetType()).Info(PrintWithoutArgs(format));
                }
            }
        }

        public static void Warn(object callingObject, string format, params object[] args)
        {
            if (Verbocity != 0)
            {
                if (args.Count() > 0)
                {
                    log4net.LogManager.GetLogger(callingObject == null ? typeof(Logger) : callingObject.GetType()).Warn(PrintWithArgs(format, args));
                }
                else
                {
                    log4net.LogManager.GetLogger(callingObject == null ? typeof(Logger) : callingObject.GetType()).Warn(PrintWithoutArgs(format));
                }
            }
        }

        private static string GetIndentString()
        {
            return new string(' ', Indent);
        }

        private static log4net.ILog GetLogger(object callingObject)
        {
            return log4net.LogManager.GetLogger(callingObject == null ? typeof(Logger) : callingObject.GetType());
        }

        private static string PrintWithArgs(string format, object[] args)
        {
            return string.Format(openning + GetIndentString() + format, args);
        }

        private static string PrintWithoutArgs(string format)
        {
            return openning + GetIndentString() + format;
        }
        public static void NewLine()
        {
            // Still logs through Info, so it is dropped while Verbocity is 0, and the line carries
            // the opening string and indent.
            Info(null, string.Empty);
        }
    }
}
