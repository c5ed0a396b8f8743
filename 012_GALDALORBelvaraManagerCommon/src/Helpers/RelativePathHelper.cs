using System;
using System.IO;
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Common.Helpers
{
    public class RelativePathHelper
    {
        /// <summary>
        /// Plaire the root strign in front of the nested one
        /// </summary>
        /// <param name="rootPath">this is the root path that should be added in fronted of the nested one</param>
        /// <param name="nestedPath">The path that becomes relative to the root path</param>
        /// <param name="keepEmptyValue">If the nested path is empty return it unchanged. Otherwise returns the resulting combination</param>

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common")]
        public static string CoerceRelativePathToRootedPath(string rootPath, string nestedPath, 
            bool keepEmptyValue = true)
        {
            // Null or blank nestedPath is passed through unchanged when keepEmptyValue is true.
            string result =
            // We allow nestedPath be null or empty
            DoCoerceRelativePathToRootedPath(rootPath,nestedPath,keepEmptyValue);
            return result;
        }
            
        /// <summary>
        /// Replace a path that contiains the rootpath and replace it with .\
        /// </summary>
        /// <param name="stringWithPaths">The text containing the rootPath</param>
        /// <param name="rootPath">The root to replace</param>
        /// <returns>The text with the root path replaced by .\</returns>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common")]
        public static string CoerceAllRootedPathsToRelativePaths(string stringWithPaths, string rootPath)
        {
            string result = DoCoerceAllRootedPathsToRelativePaths(stringWithPaths,rootPath);
            return result;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string DoCoerceRelativePathToRootedPath(string rootPath, string nestedPath, bool keepEmptyValue = true) 
        {
            // Without a root nothing can be anchored, so the nested path is returned as given,
            // even if relative.
            if (string.IsNullOrWhiteSpace(rootPath))
            {
                return nestedPath;
            }
            // With keepEmptyValue false a blank path is combined and so resolves to the root
            // itself.
            if (keepEmptyValue && string.IsNullOrWhiteSpace(nestedPath))
            {
                return nestedPath;
            }
            // GetFullPath collapses ".." segments, so root "C:\Proj" with "..\Data\a.txt" gives
            // "C:\Data\a.txt", outside the root.
            return !Path.IsPathRooted(nestedPath) ? Path.GetFullPath(Path.Combine(rootPath, nestedPath)) : nestedPath;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string DoCoerceAllRootedPathsToRelativePaths(string stringWithPaths, string rootPath)
        {
            if (string.IsNullOrWhiteSpace(stringWithPaths))
            {
                return stringWithPaths;
            }
            if (string.IsNullOrWhiteSpace(rootPath))
            {
                return stringWithPaths;
            }
            // Every occurrence of the root is replaced ignoring case, so "C:\Proj\a" with root
            // "C:\Proj\" becomes ".\a"; a root without a trailing separator leaves ".\\a".
            return StringHelper.Replace(stringWithPaths, rootPath, "." + Path.DirectorySeparatorChar, StringComparison.InvariantCultureIgnoreCase);
        }
    }
    
}
