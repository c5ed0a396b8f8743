// Stand-in for the hull application's build number (GALDALOR.Nauticus.Hull.Basis, absent host).
using System.Reflection;

namespace GALDALOR.Nauticus.Hull.Basis
{
    public static class VerNum
    {
        /// <summary>The build number of the running program.</summary>
        public static string HullBuildNo() =>
            (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version?.ToString() ?? "0.0.0.0";
    }
}
