/*
 * Declares the Win32 and COM entry points behind a shell folder-browse dialog. These cover
 * SHBrowseForFolder with its BROWSEINFO input and callback delegate, shell calls that convert
 * between paths and ID lists, and IMalloc and CoTaskMemFree for freeing shell-allocated memory.
 * SendMessage talks to the dialog window, and an OS version check gates SHGetFolderPathEx, which
 * is reached only through a wrapper that refuses to call it before Windows Vista.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Text; 

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    /// <summary>
    /// Unsafe native methods and interfaces
    /// </summary>
    internal class UnsafeNativeMethods
    {
        [DllImport("ole32.dll", CharSet = CharSet.Auto, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
        public static extern void CoTaskMemFree(IntPtr pv);

        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern IntPtr GetCapture();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(HandleRef hWnd, int msg, int wParam, int lParam);

        /// <summary>
        /// The string overload lets a path be passed as lParam; CharSet.Auto marshals it in the
        /// same ANSI or Unicode form that the set-selection value in NativeMethods is chosen for.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(HandleRef hWnd, int msg, int wParam, string lParam);

        internal static bool IsVista
        {
            get
            {
                var osVersion = Environment.OSVersion;
                // True for NT-family systems whose version is 6.0 or higher; for example, 6.1
                // passes and 5.1 fails.
                return osVersion != null && (osVersion.Platform == PlatformID.Win32NT
                                             && !(osVersion.Version.CompareTo(VistaOSVersion) < 0));
            }
        }

        // We need an instance of this version number to use in the comparison in IsVista
        private static readonly Version VistaOSVersion = new Version(6, 0);

        /// <summary>
        /// Signature of the callback the browse dialog calls with its window handle and
        /// notification codes, such as the initialized and selection-changed values in
        /// NativeMethods; the managed delegate must stay referenced while the dialog is open.
        /// </summary>
        public delegate int BrowseCallbackProc(IntPtr hwnd, int msg, IntPtr lParam, IntPtr lpData);

        /// <summary>
        /// Interop context only
        /// </summary>
        public class BrowseInfos
        {
            public const int NewDialogStyle = 0x0040;
            public const int HideNewFolderButton = 512;
        }

        /// <summary>
        /// Interop context only
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public class BROWSEINFO
        {
            /// <summary>
            /// Sequential layout means the field order must match the native structure exactly;
            /// pszDisplayName must point to a buffer of at least MAX_PATH characters.
            /// </summary>
            public IntPtr hwndOwner;
            public IntPtr pidlRoot;
            public IntPtr pszDisplayName;
            public string lpszTitle;

            public int ulFlags;
            public BrowseCallbackProc lpfn;
            public IntPtr lParam;
            public int iImage;
        }

        internal class Shell32
        {
            [DllImport("shell32.dll", CharSet = CharSet.Auto)]
            public static extern IntPtr SHBrowseForFolder([In] BROWSEINFO lpbi);

            [DllImport("shell32.dll")]
            public static extern Int32 SHCreateShellItem(IntPtr pidlParent, IntPtr psfParent, IntPtr pidl, out FileDialogNative.IShellItem ppsi);

            /// <summary>
            /// The shell allocator is returned in the first element of a one-element array.
            /// </summary>
            [DllImport("shell32.dll")]
            public static extern int SHGetMalloc(
                [Out, MarshalAs(UnmanagedType.LPArray)]
            IMalloc[] ppMalloc);

            [DllImport("shell32.dll", CharSet = CharSet.Auto)]
            public static extern bool SHGetPathFromIDList(IntPtr pidl, IntPtr pszPath);

            [DllImport("shell32.dll")]
            public static extern int SHGetSpecialFolderLocation(IntPtr hwnd, int csidl, ref IntPtr ppidl);

            [DllImport("shell32.dll", SetLastError = false)]
            public static extern int SHILCreateFromPath(
                [MarshalAs(UnmanagedType.LPWStr)] string pszPath,
                out IntPtr ppIdl,
                ref uint rgflnOut);

            [DllImport("shell32.dll", EntryPoint = "SHGetFolderPathEx")]
            private static extern int SHGetFolderPathExPrivate(
                ref Guid rfid,
                uint dwFlags,
                IntPtr hToken,
                [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszPath,
                uint cchPath);

            public static int SHGetFolderPathEx(ref Guid rfid, uint dwFlags, IntPtr hToken, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszPath, uint cchPath)
            {
                // Checked before the call, so older systems get NotSupportedException rather than
                // a failed entry-point lookup.
                if (!UnsafeNativeMethods.IsVista) throw new NotSupportedException();

                return SHGetFolderPathExPrivate(ref rfid, dwFlags, hToken, pszPath, cchPath);
            }
        }

        /// <summary>
        /// ComImport with an IUnknown-based layout maps calls through the vtable in declaration
        /// order, so the methods must keep this order and the Guid must stay unchanged.
        /// </summary>
        [ComImport]
        [Guid("00000002-0000-0000-c000-000000000046")]
        [SuppressUnmanagedCodeSecurity]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IMalloc
        {
            [PreserveSig]
            IntPtr Alloc([In] int cb);

            [PreserveSig]
            IntPtr Realloc([In] IntPtr pv, [In] int cb);

            [PreserveSig]
            void Free([In] IntPtr pv);

            [PreserveSig]
            int GetSize([In] IntPtr pv);

            [PreserveSig]
            int DidAlloc(
                [In] IntPtr pv);

            [PreserveSig]
            void HeapMinimize();
        }
    }
}
