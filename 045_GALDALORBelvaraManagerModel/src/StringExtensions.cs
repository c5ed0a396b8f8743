// String helpers the Manager model calls as extension methods.
using System.Globalization;
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Model
{
    internal static class StringExtensions
    {
        public static string AppendBackslash(this string path)
        {
            return IOHelper.AppendBackslash(path);
        }

        /// <summary>
        /// Uses CurrentUICulture rather than CurrentCulture, so numbers and dates follow the
        /// display language.
        /// </summary>
        public static string StringFormatCurrentUiCulture(this string format, params object[] args)
        {
            return string.Format(CultureInfo.CurrentUICulture, format, args);
        }
    }
}
