/*
 * Wraps log4net so that each message is prefixed with a configurable opening string and a run of
 * spaces, and is dropped entirely while Verbocity is zero. Each level method picks a log4net
 * logger from the caller's runtime type. It runs string.Format only when arguments were given.
 * Indent is shared static state that IncreaseIndent and DecreaseIndent change in steps of three,
 * so those calls need to be paired to keep nested output aligned.
 */
using log4net;
using System;
using System.Linq;

namespace AlsaVik.FEA.Model
{
    public static class Logger
    {
        /// <summary>
        /// Prefix placed before the indent on every message. It stays empty until
        /// SetLineOpenningChars sets it.
        /// </summary>
        static string openning = String.Empty;

        /// <summary>
        /// The attribute is metadata only; Indent starts at zero because that is the default of a
        /// static int. It must stay non-negative, since GetIndentString passes it to new string as
        /// a count.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        static public int Indent { get; set; }

        /// <summary>
        /// Any nonzero value enables all five levels alike and zero silences them all. log4net's
        /// own level configuration still applies after this gate.
        /// </summary>
        static public int Verbocity { get; set; }

        static public void Debug(object callingObject, string format, params object[] args)
        {
            if (Verbocity != 0)
            {
                // Format runs only when arguments are passed, so a message without arguments may
                // contain literal braces.
                if (args.Count() > 0)
                    GetLogger(callingObject).Debug(PrintWithArgs(format, args));
                else
                    GetLogger(callingObject).Debug(PrintWithoutArgs(format));
            }
        }
        static public void DecreaseIndent()
        {
            // Calls must balance IncreaseIndent: once Indent goes negative, building the indent
            // string throws on the next logged message.
            Indent -= 3;
        }
        static public void Error(object callingObject, string format, params object[] args)
        {
            if (Verbocity != 0)
            {
                if (args.Count() > 0)
                    GetLogger(callingObject).Error(PrintWithArgs(format, args));
                else
                    GetLogger(callingObject).Error(PrintWithoutArgs(format));
            }
        }

        /// <summary>
        /// Replaces the prefix for every later message from every caller, because the field is
        /// static.
        /// </summary>
        public static void SetLineOpenningChars(string openningChars)
        {
            Logger.openning = openningChars;
        }

        static public void Fatal(object callingObject, string format, params object[] args)
        {
            if (Verbocity != 0)
            {
                if (args.Count() > 0)
                    GetLogger(callingObject).Fatal(PrintWithArgs(format, args));
                else
                    GetLogger(callingObject).Fatal(PrintWithoutArgs(format));
            }
        }
        static public void IncreaseIndent()
        {
            Indent += 3;
        }
        static public void Info(object callingObject, string format, params object[] args)
        {
            if (Verbocity != 0)
            {
                if (args.Count() > 0)
                    GetLogger(callingObject).Info(PrintWithArgs(format, args));
                else
                    GetLogger(callingObject).Info(PrintWithoutArgs(format));
            }
        }
        static public void Warn(object callingObject, string format, params object[] args)
        {
            if (Verbocity != 0)
            {
                if (args.Count() > 0)
                    GetLogger(callingObject).Warn(PrintWithArgs(format, args));
                else
                    GetLogger(callingObject).Warn(PrintWithoutArgs(format));
            }
        }

        private static string GetIndentString()
        {
            return new string(' ', Indent);
        }
        private static ILog GetLogger(object callingObject)
        {
            // Messages are attributed to the caller's runtime type; a null caller, as in NewLine,
            // logs under Logger itself.
            return LogManager.GetLogger(callingObject != null ? callingObject.GetType() : typeof(Logger));
        }

        private static string PrintWithArgs(string format, object[] args)
        {
            // The prefix and indent become part of the format string, so any braces in the prefix
            // are parsed by string.Format as well.
            return string.Format(openning + GetIndentString() + format, args);
        }

        private static string PrintWithoutArgs(string format)
        {
            return openning + GetIndentString() + format;
        }

        public static void NewLine()
        {
            // Writes only the prefix and indent at Info level, and only when Verbocity is nonzero.
            Info(null, string.Empty);
        }
    }
}
