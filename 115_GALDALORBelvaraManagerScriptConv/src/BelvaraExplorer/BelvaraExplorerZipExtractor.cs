/*
 * Unpacks a Belvara Explorer export zip. ReadXmlInZip returns the first XML entry under
 * JobTemplate as UTF-8 text, while ExtractRemainingFiles writes every entry into the workspace
 * after checking its target path, deletes JobTemplate, and moves files at the workspace root into
 * _repository.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using GALDALOR.Belvara.Manager.Common;
using Ionic.Zip;

namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
	public class BelvaraExplorerZipExtractor
	{
        /// <summary>
        /// Extracts all remaining files to the (new) workspace directory.
        /// Does some minor changes to the directory structure.
        /// </summary>
		public void ExtractRemainingFiles(string filename, string workspace)
		{
            using (var zip = new ZipFile(filename))
            {
                foreach (var entry in zip.Entries)
                {
                    // One entry that resolves outside the workspace aborts the extraction, but
                    // entries already written stay on disk.
                    if (!IsInsideFolder(workspace, entry.FileName))
                    {
                        throw new ZipException("The zip entry \"" + entry.FileName + "\" would be extracted outside the workspace directory");
                    }
                    entry.Extract(workspace, ExtractExistingFileAction.OverwriteSilently);
                }
            }

            // Directory.Delete throws DirectoryNotFoundException when the zip had no JobTemplate
            // folder.
            Directory.Delete(Path.Combine(workspace, "JobTemplate"), true);

			// Move all files placed in workspace directory root to _repository (which is added as input directory in new Manager)
		    var fileNames = Directory.GetFiles(workspace);
            foreach (var fileName in fileNames)
            {
				if (Path.GetFileName(fileName) != null)
				{
					var folder = Path.Combine(workspace, "_repository");
					IOHelper.EnsureFolderExists(folder);
					// File.Move throws when _repository already holds a file with that name.
					File.Move(fileName, Path.Combine(folder, Path.GetFileName(fileName)));
				}
            }
        }

        private static bool IsInsideFolder(string folder, string entryName)
        {
            var baseFolder = string.IsNullOrEmpty(folder) ? Directory.GetCurrentDirectory() : Path.GetFullPath(folder);
            // The trailing separator stops a sibling such as "C:\ws2" from matching the base
            // "C:\ws".
            var basePath = baseFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var targetPath = Path.GetFullPath(Path.Combine(baseFolder, entryName));
            return targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        public string ReadXmlInZip(string fileName)
        {
            using (var zip = new ZipFile(fileName))
            {
                // Selects entries matching *.xml in the JobTemplate directory of the archive; only
                // the first one is read and returned.
                var selectedEntries = zip.SelectEntries("*.xml", "JobTemplate");
                foreach (var entry in selectedEntries)
                {
                    using (var stream = new MemoryStream())
                    {
                        entry.Extract(stream);

                        stream.Seek(0, SeekOrigin.Begin);
                        return Encoding.UTF8.GetString(stream.ToArray());
                    }
                }

                // Reached only when no XML entry matched.
                throw new ZipException("Could not find any XML files in the selected zip file");
            }    
        }
	}
}
