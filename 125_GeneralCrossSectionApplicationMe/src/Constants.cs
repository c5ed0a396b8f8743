/*
 * Holds the application title that begins the version text.
 */
namespace GeneralCrossSectionApplicationMenuPlugin
{
    public static class Constants
    {
        public const string ApplicationName = "Section Properties";
    }
}
