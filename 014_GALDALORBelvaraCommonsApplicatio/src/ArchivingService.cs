/*
 * Packs a list of files into a ZIP archive written to a caller-supplied stream, using DotNetZip's
 * ZipFile; ArchiveFile pairs each source path with an optional folder inside the archive.
 */
using System.Collections.Generic;
using System.IO;
using Ionic.Zip;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    public class ArchiveFile
    {
        public ArchiveFile(string source, string directoryPathInArchive = null)
        {
            this.Source = source;
            this.DirectoryPathInArchive = directoryPathInArchive;
        }

        public string Source { get; set; }
        public string DirectoryPathInArchive { get; set; }
    }

    public class ArchivingService : IArchivingService
    {
        public void Archive(Stream outputStream, IEnumerable<ArchiveFile> files)
        {
            using (var zip = new ZipFile())
            {
                foreach (var archiveFile in files)
                {
                    zip.AddFile(archiveFile.Source, archiveFile.DirectoryPathInArchive);
                }
                // If AddFile throws for any entry, Save is never reached and nothing is written to
                // the stream.
                zip.Save(outputStream);
            }
        }
    }
}
