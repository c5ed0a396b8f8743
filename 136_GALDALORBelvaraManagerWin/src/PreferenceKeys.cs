/*
 * Key names for the shell window state, quick access toolbar and window layout preferences.
 */
namespace GALDALOR.Belvara.Manager.Win
{
    public class PreferenceKeys
    {
        public static string ShellWindowState = "ShellWindowState";
        public static string RibbonQatState = "RibbonQuickAccessToolbar";
        public static string WindowLayout = "WindowLayout";
    }
}
