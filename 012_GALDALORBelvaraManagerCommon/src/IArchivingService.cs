/*
 * Declares writing files or directories into an output stream, with a callback that reports
 * whether the work was cancelled.
 */
using System.Collections.Generic;
using System.IO;

namespace GALDALOR.Belvara.Manager.Common
{
    public delegate bool IsCancelledCallback();

    public interface IArchivingService
    {
        void Archive(Stream outputStream, IEnumerable<ArchiveFile> files, IsCancelledCallback isCanceled);

        void ArchiveDirectory(Stream outputStream, IEnumerable<ArchiveFile> directories, IsCancelledCallback isCanceled);
    }
}
