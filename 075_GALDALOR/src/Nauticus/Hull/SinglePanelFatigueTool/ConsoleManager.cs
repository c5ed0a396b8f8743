using System;
using System.Runtime.InteropServices;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool
{
    /// <summary>Shows and hides a console window beside the tool, for its log output.</summary>
    public static class ConsoleManager
    {
        [DllImport("kernel32.dll")]
        private static extern bool AllocConsole();

        [DllImport("kernel32.dll")]
        private static extern bool FreeConsole();

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetConsoleWindow();

        /// <summary>
        /// This is true whenever the process currently has a console window attached.
        /// </summary>
        public static bool HasConsole => GetConsoleWindow() != IntPtr.Zero;

        public static void Toggle()
        {
            if (HasConsole)
            {
                FreeConsole();
            }
            else
            {
                // The HasConsole check comes first because AllocConsole fails when the process
                // already has a console.
                AllocConsole();
            }
        }
    }
}
