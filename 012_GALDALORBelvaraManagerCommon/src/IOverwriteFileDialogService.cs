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
        KeepBothForAll,

        /// <summary>
        /// The answers the Manager model's file copies read (Activity attachments, CopyMoveFileOperation).
        /// </summary>
        ReadyToOverwriteFile,
        OverwriteNotConfirmed,
        Overwrite,
        OverwriteAll,
        Skip
    }

    public interface IOverwriteFileDialogService
    {
        OverwriteFileOption ShowDialog(string title, string sourceFile, string targetFile);

        /// <summary>Set for unattended (batch) runs: the dialog then answers without showing.</summary>
        bool BackgroundMode { get; set; }
    }
}
