using ActiproSoftware.Windows.Controls.Ribbon;
using ActiproSoftware.Windows.Controls.Ribbon.Input;

namespace GALDALOR.Belvara.Manager.Win
{
    /// <summary>
    ///     Provides a mechanism for easily accessing various commands specific to the application.
    /// </summary>
    public class ApplicationCommands
    {
        private static RibbonCommand toggleFullWindow;

        /// <summary>
        ///     Gets the RibbonCommand instance for a command to toggle full windows.
        /// </summary>
        public static RibbonCommand ToggleFullWindow
        {
            get
            {
                // Created on first access and reused, so every ribbon control bound to it shares
                // one command instance.
                if (toggleFullWindow == null)
                {
                    toggleFullWindow = new RibbonCommand("ToggleFullWindow",
                                                         typeof(Ribbon),
                                                         "Full Window",
                                                         "/Images/FullScreen32.png",
                                                         "/Images/FullScreen16.png",
                                                         "View current view full window.");

                    // Only the screen tip text mentions F11; this property binds no key.
                    toggleFullWindow.ScreenTipHeader = "Full Window (F11)";
                }

                return toggleFullWindow;
            }
        }
    }
}
