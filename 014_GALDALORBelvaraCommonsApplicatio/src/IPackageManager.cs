using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Get list of available packages (<seealso cref="ISourceRepository"/>)
    /// </summary>
    public interface IPackageManager
    {
        /// <summary>
        /// Gets the available packages from the source repository.
        /// </summary>
        /// <param name="requiredTag">The required tag.</param>
        /// <returns></returns>
        IEnumerable<Package> GetAvailablePackages(string requiredTag);
        /// <summary>
        /// Folder helpers locate a package's files on disk. Install returns a Package, which may be
        /// a different object than the one passed in.
        /// </summary>
        string GetPackageFolder(Package package);
        string GetLibFolder(Package package);
        Package Install(Package package);
    }
}
