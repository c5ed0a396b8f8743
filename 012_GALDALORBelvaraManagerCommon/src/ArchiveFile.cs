/*
 * Pairs a source string with an optional directory path inside an archive. The constructor assigns
 * both through the public properties, whose accessors only store and return the backing fields.
 */
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Common 
{
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common")]
    public class ArchiveFile
    {
        private string source;
        private string directoryPathInArchive;
        /// <summary>
        /// Omitting directoryPathInArchive leaves it null. Neither argument is validated, so a null
        /// or empty source is stored as given.
        /// </summary>
        public ArchiveFile(string source, string directoryPathInArchive = null) 
        {
            this.Source = source;
            this.DirectoryPathInArchive = directoryPathInArchive;
        }

        public string Source
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => this.source;
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set => this.source = value;
        }

        public string DirectoryPathInArchive
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => this.directoryPathInArchive;
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set => this.directoryPathInArchive = value;
        }
    }
}
