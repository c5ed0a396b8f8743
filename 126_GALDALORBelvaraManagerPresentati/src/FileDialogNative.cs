using System;
using System.Runtime.InteropServices;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    /// <summary>
    /// Shell COM interfaces named by UnsafeNativeMethods (SHCreateShellItem).
    /// </summary>
    internal static class FileDialogNative
    {
        /// <summary>
        /// The methods must stay in the native vtable order, since COM calls them by slot.
        /// Reordering or removing one would call the wrong method.
        /// </summary>
        [ComImport, Guid("43826D1E-E718-42EE-BC55-A1E261C37BFE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal interface IShellItem
        {
            void BindToHandler([In, MarshalAs(UnmanagedType.Interface)] IntPtr pbc, [In] ref Guid bhid, [In] ref Guid riid, out IntPtr ppv);

            void GetParent([MarshalAs(UnmanagedType.Interface)] out IShellItem ppsi);

            void GetDisplayName([In] uint sigdnName, [MarshalAs(UnmanagedType.LPWStr)] out string ppszName);

            void GetAttributes([In] uint sfgaoMask, out uint psfgaoAttribs);

            void Compare([In, MarshalAs(UnmanagedType.Interface)] IShellItem psi, [In] uint hint, out int piOrder);
        }
    }
}
