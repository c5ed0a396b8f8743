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
        Skip,

        /// <summary>
        /// The same answers as the Manager's views name them (126 overwrite dialog, 104 run options): AskAlways
        /// asks at each conflict, Copy/Keep answer for one file, AlwaysCopy/AlwaysOverwrite(All) overwrite all
        /// without asking, AlwaysKeep keeps every existing file without asking.
        /// </summary>
        AskAlways = None,
        Copy = Overwrite,
        Keep = Skip,
        AlwaysCopy = OverwriteAll,
        AlwaysOverwrite = OverwriteAll,
        AlwaysOverwriteAll = OverwriteAll,
        AlwaysKeep
    }

    public interface IOverwriteFileDialogService
    {
        OverwriteFileOption ShowDialog(string title, string sourceFile, string targetFile);

        /// <summary>Set for unattended (batch) runs: the dialog then answers without showing.</summary>
        bool BackgroundMode { get; set; }
    }
}
