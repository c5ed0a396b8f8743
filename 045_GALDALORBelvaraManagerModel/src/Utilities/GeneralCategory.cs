/*
 * Declares thirty-eight internal named constants with implicit values 0 to 37, and the blank lines
 * only group them visually.
 */
namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    internal enum GeneralCategory
    {
        Name,
        Description,
        JobStatus,
        ProgramName,
        DatabaseName,
        DatabaseStatus,

        /// <summary>
        /// Workspace is 6 because six members come before it, so inserting a member earlier shifts
        /// every later value.
        /// </summary>
        Workspace,
        AnalysisType,

        InputFileLocation,
        CmdInputFile,
        UseLocalCmdFile,
        PreviousCmdInputFile,

        TCLoadCases,

        ImportFile,

        ResultsFile,
        ResultsFileName,
        SuperElementNumber,
        SuperElementKey,
        GFileNumber,
        FileType,
        PrimaryFile,

        InputFilePath,
        InputFilePrefix,

        /// <summary>
        /// Differs from DynamicCategory.ReactionForcesCentre, since it is 23 here but 12 there.
        /// </summary>
        ReactionForcesCentre,
        LoadFilePath,
        LoadFilePrefix,

        OutputFilePath,
        OutputFilePrefix,
        OutputFileFormat,

        MasterSlave,

        InputMode,
        ConsoleStyle,

        GraphicDriver,

        ProgramVersion,
        SelectedLicenses,
        CommandLineArguments,
        AdditionalArguments,
        CommandLine
    }
}
