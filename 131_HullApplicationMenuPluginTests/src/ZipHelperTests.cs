/*
 * Checks that building an email zip from a folder tree keeps the FEM analysis category file and
 * leaves out the model and analysis outputs beneath it. The test writes empty files under a fresh
 * temp folder, zips that folder into a separate temp file, and reads the entry names back from the
 * archive. Cleanup sits in finally, so both temp items are removed even when an assertion fails.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using NUnit.Framework;
using GALDALOR.Nauticus.Hull.ApplicationMenu.Helpers;

namespace HullApplicationMenuPlugin.Tests
{
    [TestFixture]
    public class ZipHelperTests
    {
        [Test]
        public void SaveZipForEmail_IncludesFEMAnalysisCategoryFileButNotAnalysisFiles()
        {
            // GUID names keep repeated or parallel runs from colliding, and the zip path sits
            // beside rootPath rather than inside it, so the archive is not written into the folder
            // being zipped.
            var rootPath = Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
            var zipPath = Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString() + ".zip");

            try
            {
                WriteFile(rootPath, "FEMAnalyses", "FEMAnalyses.xml");
                WriteFile(rootPath, "FEMAnalyses", "Model.FEM");
                WriteFile(rootPath, "FEMAnalyses", "Analysis1", "Results.SIN");
                WriteFile(rootPath, "FEMAnalyses", "Analysis1", "Results.vtfx");
                WriteFile(rootPath, "FEMAnalyses", "Analysis1", "SYDEVO", "ruleloads.xml");
                WriteFile(rootPath, "FEMAnalyses", "Analysis1", "Sestra", "sestra.xml");

                ZipHelper.SaveZipForEmail(rootPath, zipPath, CompressionLevel.Fastest, false);

                using (var archive = ZipFile.OpenRead(zipPath))
                {
                    var entryNames = archive.Entries.Select(entry => entry.FullName).ToList();

                    // Entry names are compared as paths relative to rootPath with backslash
                    // separators, so they must match that exact form.
                    CollectionAssert.Contains(entryNames, @"FEMAnalyses\FEMAnalyses.xml");
                    Assert.That(entryNames, Does.Not.Contain(@"FEMAnalyses\Model.FEM"));
                    Assert.That(entryNames, Does.Not.Contain(@"FEMAnalyses\Analysis1\Results.SIN"));
                    Assert.That(entryNames, Does.Not.Contain(@"FEMAnalyses\Analysis1\Results.vtfx"));
                    Assert.That(entryNames, Does.Not.Contain(@"FEMAnalyses\Analysis1\SYDEVO\ruleloads.xml"));
                    Assert.That(entryNames, Does.Not.Contain(@"FEMAnalyses\Analysis1\Sestra\sestra.xml"));
                }
            }
            finally
            {
                if (Directory.Exists(rootPath))
                {
                    Directory.Delete(rootPath, true);
                }

                if (File.Exists(zipPath))
                {
                    File.Delete(zipPath);
                }
            }
        }

        private static void WriteFile(string rootDirectory, params string[] pathParts)
        {
            // Path.Combine takes one array, so the root is put in front of the parts; for example
            // (root, "FEMAnalyses", "Analysis1", "Results.SIN") gives
            // root\FEMAnalyses\Analysis1\Results.SIN.
            var filePath = Path.Combine(new[] { rootDirectory }.Concat(pathParts).ToArray());
            // File.WriteAllText does not create missing folders, so the parent chain is created
            // first; the contents stay empty because only entry names are checked.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            File.WriteAllText(filePath, string.Empty);
        }
    }
}
