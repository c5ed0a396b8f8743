/*
 * Holds Win32 constants for the shell folder-browse dialog and a call that returns the system
 * double-click interval.
 */
using System.Runtime.InteropServices;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    /// <summary>
    /// Native constants and methods
    /// </summary>
    internal static class NativeMethods
    {
        public static readonly int BFFM_SETSELECTION;

        public const int BFFM_ENABLEOK = 0x465;
        public const int BFFM_INITIALIZED = 1;
        public const int BFFM_SELCHANGED = 2;
        public const int CSIDL_DESKTOP = 0x0000;

        public const int MAX_PATH = 0x104;

        static NativeMethods()
        {
            // SystemDefaultCharSize is 1 on ANSI systems, so this picks the ANSI or the Unicode
            // value of the set-selection message to match how strings are marshalled.
            if (Marshal.SystemDefaultCharSize == 1)
            {
                BFFM_SETSELECTION = 0x466;
            }
            else
            {
                BFFM_SETSELECTION = 0x467;
            }
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern int GetDoubleClickTime();
    }
}
