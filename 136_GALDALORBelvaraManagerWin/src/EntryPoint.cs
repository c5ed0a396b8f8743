/*
 * Builds the App so its exception handler and shutdown mode are set, shows the splash image, then
 * runs the dispatcher loop, which triggers startup.
 */
using System;
using System.Windows;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Win
{
    [DoNotLog]
    public static class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            var application = new App();

            // Show splash screen immediately
            var splashScreen = new SplashScreen("Images/BelvaraManager.png");
            // Auto-close fades the splash once the app has loaded, and topmost keeps it above
            // other windows.
            splashScreen.Show(true, true);
            
            application.Run();
        }
    }
}
