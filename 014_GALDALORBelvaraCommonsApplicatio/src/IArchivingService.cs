using System.Collections.Generic;
using System.IO;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Utility for archiving folders and files
    /// </summary>
    public interface IArchivingService
    {
        /// <summary>
        /// Archives the specified to a stream file.
        /// </summary>
        /// <param name="outputStream">The output stream.</param>
        /// <param name="files">The files to be added to the archive.</param>
        void Archive(Stream outputStream, IEnumerable<ArchiveFile> files);
    }
}
