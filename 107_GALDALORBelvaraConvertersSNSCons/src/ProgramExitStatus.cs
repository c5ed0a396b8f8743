namespace GALDALOR.Belvara.Converters.Common
{
    /// <summary>Exit code of the converter program.</summary>
    public enum ProgramExitStatus
    {
        Ok = 0,
        OkWithWarnings = 1,
        OkWithErrors = 2,
        OkWithWarningsAndErrors = 3,
    }
}
