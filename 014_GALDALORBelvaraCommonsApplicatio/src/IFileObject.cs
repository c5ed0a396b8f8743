namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Introduce ways of GetFileObject in GetXxModel methods in Workspace
    /// </summary>
    public interface IFileObject
    {
        /// <summary>
        /// Gets the physical path.
        /// </summary>
        /// <returns>Absoulte path to file.</returns>
        string GetPhysicalPath();
    }
}
