using System;
using System.Globalization;

namespace GALDALOR.Belvara.Converters.Common.Services.Logging
{
    /// <summary>
    /// Logger of a conversion run: Info/Warn/Error messages with an optional caller and
    /// composite-format arguments; warnings and errors are counted for the exit status.
    /// </summary>
    public abstract class LoggerBase
    {
        protected enum Level
        {
            Info,
            Warn,
            Error,
        }

        public int Verbosity { get; set; }

        public int WarnCount { get; private set; }

        public int ErrorCount { get; private set; }

        public abstract void Start();

        public abstract void Shutdown();

        public void Info(object caller, string format, params object[] args)
        {
            Write(Level.Info, Compose(caller, format, args));
        }

        public void Warn(object caller, string format, params object[] args)
        {
            WarnCount++;
            Write(Level.Warn, Compose(caller, format, args));
        }

        public void Error(object caller, string format, params object[] args)
        {
            ErrorCount++;
            Write(Level.Error, Compose(caller, format, args));
        }

        protected abstract void Write(Level level, string message);

        private static string Compose(object caller, string format, object[] args)
        {
            // Without arguments the text is taken as it is, so braces in paths or messages are safe.
            string text = args == null || args.Length == 0
                ? format
                : string.Format(CultureInfo.InvariantCulture, format, args);
            return caller == null ? text : caller.GetType().Name + ": " + text;
        }
    }
}
