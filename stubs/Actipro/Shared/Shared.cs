// Stand-in for the Actipro shared library (licence registration, themes): compile-only.
namespace ActiproSoftware.Products
{
    /// <summary>Actipro licence registration. Keeps what it is given; no key is made here.</summary>
    public static partial class ActiproLicenseManager
    {
        public static string Licensee { get; private set; }

        public static string LicenseKey { get; private set; }

        public static void RegisterLicense(string licensee, string licenseKey)
        {
            Licensee = licensee;
            LicenseKey = licenseKey;
        }
    }
}

namespace ActiproSoftware.Windows.Themes
{
    /// <summary>Theme switching: keeps the theme name, applies nothing.</summary>
    public static partial class ThemeManager
    {
        private static int _updateDepth;

        public static bool AreNativeThemesEnabled { get; set; }

        public static string CurrentTheme { get; set; }

        public static bool IsUpdating => _updateDepth > 0;

        public static void BeginUpdate() => _updateDepth++;

        public static void EndUpdate() => _updateDepth--;
    }
}
