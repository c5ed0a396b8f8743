/*
 * Default preference values; the shell window starts maximized.
 */
namespace GALDALOR.Belvara.Manager.Win
{
    public class PreferenceDefaults
    {
        // Form defaults.
        public const string ShellWindowState = "Maximized";
    }
}
