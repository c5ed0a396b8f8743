// Stand-in for the hull application's log service (GALDALOR.Commons.Plugin.Service.LogService): keeps
// categorised messages in memory and writes them through log4net.
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;

namespace GALDALOR.Commons.Plugin.Service
{
    public static partial class LogService
    {

        /// <summary>Messages logged so far: category, level, text.</summary>
        public static List<(string Category, string Level, string Text)> Messages { get; } = new List<(string, string, string)>();

        private static void Add(string category, string level, string text)
        {
            lock (Messages) Messages.Add((category, level, text));
        }

        public static void ClearMessageCategory(string category)
        {
            lock (Messages) Messages.RemoveAll(m => m.Category == category);
        }

        public static void InfoMessage(string category, string message, bool doWriteConsole = true, bool doWriteToLogFile = true)
        {
            Add(category, "Info", message);
            if (doWriteConsole) Console.WriteLine(message);
            if (doWriteToLogFile) Log.Info($"{category}: {message}");
        }

        public static void WarningMessage(string category, string message)
        {
            Add(category, "Warning", message);
            Log.Warn($"{category}: {message}");
        }

        public static void ErrorMessage(string category, string message, bool log)
        {
            Add(category, "Error", message);
            if (log) Log.Error($"{category}: {message}");
        }

        public static void ErrorMessage(string category, string message, Exception exception, bool log, string details)
        {
            Add(category, "Error", details == null ? message : message + Environment.NewLine + details);
            if (log) Log.Error($"{category}: {message}", exception);
        }

        public static void ErrorMessage(string category, Exception exception, bool log = true)
        {
            Add(category, "Error", exception.Message);
            if (log) Log.Error($"{category}: {exception.Message}", exception);
        }

        public static void Error(Exception exception, bool log = true, bool show = false)
        {
            Add("Error", "Error", exception.Message);
            if (log) Log.Error(exception.Message, exception);
        }

        public static void Error(string message, bool show = false)
        {
            Add("Error", "Error", message);
            Log.Error(message);
        }

        public static void Error(string message, Exception exception, bool show = false)
        {
            Add("Error", "Error", message);
            Log.Error(message, exception);
        }
    }
}

namespace GALDALOR.Commons.Plugin.Service.Model
{
    public static partial class Constants
    {
        public const string LogServiceFEManagerCategory = "FE Manager";
    }
}
