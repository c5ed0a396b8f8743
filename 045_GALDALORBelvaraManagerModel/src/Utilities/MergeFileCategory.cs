/*
 * Declares three internal named constants, valued 0 to 2 in declaration order.
 */
namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    internal enum MergeFileCategory
    {
        MergeFilePath,
        MergeFilePrefix,
        MergeFileFormat
    }
}
