namespace GALDALOR.Belvara.TextLogger
{
    /// <summary>Levels of Logger.Verbocity (0 = quiet, 1 = console and log, 2 = debug output as well).</summary>
    public static class Verbocity
    {
        public const int Verbose = 2;
    }

    /// <summary>Logger.Verbocity read as a severity: ERROR is the quiet level.</summary>
    public static class Severity
    {
        public const int ERROR = 0;
    }
}
