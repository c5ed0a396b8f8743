// IOHelper members the Manager model's file operations call (CopyMoveFileOperation's wildcard check).
using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Belvara.Manager.Common
{
    public partial class IOHelper
    {
        /// <summary>Characters a Windows file or folder name cannot hold (wildcards among them).</summary>
        public static readonly char[] InvalidWindowsFileNameChars = { '<', '>', ':', '"', '|', '?', '*' };

        public static bool ContainsAny(string text, IEnumerable<char> characters)
        {
            return !string.IsNullOrEmpty(text) && characters.Any(text.Contains);
        }
    }
}
