// Stand-in for the hull application's log service (GALDALOR.Commons.Plugin.Service.LogService):
// writes categorised messages through log4net.
using System;
using log4net;

namespace GALDALOR.Commons.Plugin.Service
{
    public static partial class LogService
    {
        public static ILog Log { get; } = LogManager.GetLogger(typeof(LogService));

        public static void ErrorMessage(string category, string message, Exception exception = null)
        {
            Log.Error($"{category}: {message}", exception);
        }
    }
}

namespace GALDALOR.Commons.Plugin.Service.Model
{
    public static partial class Constants
    {
        public const string LogServiceImportCategory = "Import";
    }
}
