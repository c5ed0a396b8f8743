namespace GALDALOR.Belvara.Manager.Common
{
    public enum OverwriteFileOption
    {
        /// <summary>
        /// None is 0, so it is the value of an unset OverwriteFileOption.
        /// </summary>
        None,
        KeepNewOnly,
        KeepOld,
        KeepBoth,

        /// <summary>
        /// The ForAll members match KeepNewOnly, KeepOld and KeepBoth by name.
        /// </summary>
        KeepNewOnlyForAll,
        KeepOldForAll,
        KeepBothForAll
    }

    public interface IOverwriteFileDialogService
    {
        OverwriteFileOption ShowDialog(string title, string sourceFile, string targetFile);
    }
}
