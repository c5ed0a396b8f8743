// Stand-in for the hull application's log service (GALDALOR.Commons.Plugin.Service.LogService):
// writes categorised messages through log4net.
using System;
using log4net;

namespace GALDALOR.Commons.Plugin.Service
{
    public static class LogService
    {
        public static ILog Log { get; } = LogManager.GetLogger(typeof(LogService));

        public static void InfoMessage(string category, string message, bool doWriteConsole = true, bool doWriteToLogFile = true)
        {
            if (doWriteConsole)
                Console.WriteLine(message);
            if (doWriteToLogFile)
                Log.Info($"{category}: {message}");
        }

        public static void WarningMessage(string category, string message)
        {
            Log.Warn($"{category}: {message}");
        }

        public static void ErrorMessage(string category, string message, Exception exception = null)
        {
            Log.Error($"{category}: {message}", exception);
        }
    }
}

namespace GALDALOR.Commons.Plugin.Service.Model
{
    public static class Constants
    {
        public const string LogServiceImportCategory = "Import";
    }
}
