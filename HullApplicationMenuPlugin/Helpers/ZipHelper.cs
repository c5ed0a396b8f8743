using System;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace GALDALOR.Nauticus.Hull.ApplicationMenu.Helpers
{
    public static class ZipHelper
    {
        private const string FemAnalysesFolder = "FEMAnalyses";
        private const string FemAnalysesCategoryFile = "FEMAnalyses.xml";

        /// <summary>
        /// Zips a vessel folder for e-mail. Without <paramref name="includeFemAnalyses"/> the FE analyses
        /// (models, results, analysis folders) are left out; only their category file goes in.
        /// Entry names use the backslash separator of the hull application's archives.
        /// </summary>
        public static void SaveZipForEmail(string rootPath, string zipPath, CompressionLevel compressionLevel, bool includeFemAnalyses)
        {
            if (File.Exists(zipPath))
                File.Delete(zipPath);

            using var archive = ZipFile.Open(zipPath, ZipArchiveMode.Create);
            foreach (var file in Directory.EnumerateFiles(rootPath, "*", SearchOption.AllDirectories))
            {
                var parts = Path.GetRelativePath(rootPath, file).Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                if (!includeFemAnalyses && parts.Length > 1
                    && parts[0].Equals(FemAnalysesFolder, StringComparison.OrdinalIgnoreCase)
                    && !(parts.Length == 2 && parts[1].Equals(FemAnalysesCategoryFile, StringComparison.OrdinalIgnoreCase)))
                    continue;

                archive.CreateEntryFromFile(file, string.Join("\\", parts), compressionLevel);
            }
        }
    }
}
