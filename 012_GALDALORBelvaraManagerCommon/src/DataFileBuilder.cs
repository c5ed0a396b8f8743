/*
 * Resolves the per-user application-data folder on first use, creates it if needed, and caches the
 * path in a static field so later calls reuse it. GetRecentFilesDocumentPath builds the
 * recent-files XML path under that folder.
 */
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Common
{
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common")]
    public class DataFileBuilder
    {
        private static string appDataDir;


        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string AppDataFolder()
        {
            // A null cache means the folder has not been resolved yet, so the disk is touched only
            // on the first call.
            if (appDataDir == null)
            {
                var overrideDir = string.Empty;
                if (string.IsNullOrEmpty(overrideDir))
                {
                    appDataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                        "MELVENIX/BelvaraManager");
                }
                else
                {
                    appDataDir = new DirectoryInfo(overrideDir).FullName;
                }

                // Because the folder is created here, callers can write to the returned path
                // without checking for it first.
                IOHelper.EnsureFolderExists(appDataDir);
            }

            return appDataDir;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string GetRecentFilesDocumentPath()
        {
            return Path.Combine(AppDataFolder(), "RecentFiles.xml");
        }
    }
}
