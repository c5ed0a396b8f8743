using System.Reflection;

namespace GALDALOR.Belvara.Converters.Services.Versioning
{
    /// <summary>Version of the running converter program.</summary>
    public static class AppIdentity
    {
        public static string VersionAsString =>
            (Assembly.GetEntryAssembly() ?? typeof(AppIdentity).Assembly).GetName().Version?.ToString() ?? "0.0.0.0";
    }
}
