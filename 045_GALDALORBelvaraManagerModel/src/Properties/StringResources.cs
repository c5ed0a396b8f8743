// The Manager model's string resources that GeniEHelper reads (the .resx is not part of the first commit);
// extensions and unit dimensions as GeniE's files and script API name them.
namespace GALDALOR.Belvara.Manager.Model
{
    internal static class StringResources
    {
        internal const string GeniEActivity_ImportFileExtension = ".xml";
        internal const string GeniEActivity_WorkspaceFileExtension = ".gnx";
        internal const string UnitDimension_Length = "Length";
        internal const string UnitDimension_Force = "Force";
        internal const string UnitDimension_TempDiff = "TempDiff";
        internal const string GeniEHelper_CmdInputFileParameterName = "cmdInputFile";
        internal const string ExceptionMessage_Error_ParameterValueShouldNotBeNull = "The value of the parameter '{0}' should not be null or empty.";
        internal const string ExceptionMessage_Error_CmdInputFileDoesNotExist = "The command input file does not exist.";
        internal const string ExceptionMessage_Error_ImportFileDoesNotExist = "The import file does not exist.";
    }
}
