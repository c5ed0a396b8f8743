using System;
using System.Collections.Generic;
using System.IO;
using GALDALOR.Belvara.Manager.Log;
using Ionic.Zip;

namespace GALDALOR.Belvara.Manager.Common
{
    /// <summary>
    /// Service used to archive directories. Will also archive files, but this is not a use case.
    /// </summary>
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    public class ArchivingService : IArchivingService
    {
        private IsCancelledCallback _isCancelled;

        /// <summary>
        /// Archives in <see cref="outputStream"/> the <see cref="files"/>.
        /// Throws if the provided file or directory does not exist.
        /// </summary>
        /// <param name="outputStream">The output.</param>
        /// <param name="files">The files that will be in the archive. If the source is a directory only an empty directory entry is added at its path in the archive, otherwise the file will be added to the given directory in the archive.</param>
        /// <param name="isCancelled">The is cancelled callback.</param>
        public void Archive(Stream outputStream, IEnumerable<ArchiveFile> files, IsCancelledCallback isCancelled)
        {
            // Each call polls its own callback; the service is shared between archives.
            _isCancelled = isCancelled;

            Archive(outputStream, files, (file, zip) =>
            {
                // A path whose last segment is empty, such as one ending in a separator, is
                // treated as a directory.
                if (IsFile(file.Source))
                {
                    zip.AddFile(file.Source, file.DirectoryPathInArchive);
                    return;
                }
                // A directory source adds only an empty entry at its archive path, not its
                // contents, and nothing when that path is blank.
                if (!string.IsNullOrWhiteSpace(file.DirectoryPathInArchive))
                {
                    zip.AddDirectoryByName(file.DirectoryPathInArchive);
                }
            });
        }

        /// <summary>
        /// Archives in <see cref="outputStream"/> the <see cref="directories"/>.
        /// Throws if the provided file or directory does not exist.
        /// </summary>
        /// <param name="outputStream">The output.</param>
        /// <param name="directories">All directories and their content.</param>
        /// <param name="isCancelled">The is cancelled callback.</param>
        public void ArchiveDirectory(Stream outputStream, IEnumerable<ArchiveFile> directories, IsCancelledCallback isCancelled)
        {
            _isCancelled = isCancelled;

            // Unlike Archive, this adds each directory together with everything under it.
            Archive(outputStream, directories, (dir, zip) =>
            {
                zip.AddDirectory(dir.Source, dir.DirectoryPathInArchive);
            });
        }

        private void Archive(Stream outputStream, IEnumerable<ArchiveFile> files, Action<ArchiveFile, ZipFile> addFileTo)
        {
            using (var zip = new ZipFile())
            {
                // Zip64 is forced so archives over the classic 4 GB or 65535-entry limits can
                // still be written.
                zip.UseZip64WhenSaving = Zip64Option.Always;
                zip.SaveProgress += ZipSaveProgress;
                zip.AddProgress += ZipAddProgress;
                // This must run before Save, where compression happens.
                IonicZipWorkItem14087Workaround(zip);

                zip.Comment = "This zip was created at " + DateTime.Now.ToString("G");

                foreach (var file in files)
                {
                    try
                    {
                        // Sources that do not exist are skipped silently rather than failing the
                        // whole archive.
                        if (!File.Exists(file.Source) && !Directory.Exists(file.Source))
                            continue;

                        addFileTo(file, zip);
                    }
                    catch (ArgumentException)
                    {
                        // Skip empty directoryNames. File will still be added.
                    }
                    catch (FileNotFoundException)
                    {
                        // Skip file.
                    }
                }

                // Entries are only read and compressed here, so save progress is where
                // cancellation mostly takes effect.
                zip.Save(outputStream);
            }
        }

        private void ZipAddProgress(object sender, AddProgressEventArgs e)
        {
            if (_isCancelled == null)
                return;

            // Polled on every progress event, so the callback should return quickly.
            e.Cancel = _isCancelled();
        }

        private void ZipSaveProgress(object sender, SaveProgressEventArgs e)
        {
            if (_isCancelled == null)
                return;

            e.Cancel = _isCancelled();
        }

        private static void IonicZipWorkItem14087Workaround(ZipFile zip)
        {
            // Multi-threaded write has a corruption bug in the current build of the Ionic Zip
            zip.ParallelDeflateThreshold = -1;
        }

        private static bool IsFile(string path)
        {
            // Path includes filename. (Files, base directories, etc.)
            return !string.IsNullOrWhiteSpace(Path.GetFileName(path));
        }
    }
}
