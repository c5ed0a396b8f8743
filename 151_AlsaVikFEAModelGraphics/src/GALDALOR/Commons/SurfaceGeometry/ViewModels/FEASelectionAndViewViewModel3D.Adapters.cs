using System.Runtime.InteropServices;

namespace GALDALOR.Commons.SurfaceGeometry.ViewModels
{
    public partial class FEASelectionAndViewViewModel3D
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct DisplayDevice
        {
            public int cb;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)] public string DeviceName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string DeviceString;
            public int StateFlags;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string DeviceID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string DeviceKey;
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern bool EnumDisplayDevices(string device, uint devNum, ref DisplayDevice displayDevice, uint flags);

        /// <summary>The name of a display adapter on this machine that is not an Intel one, or null.</summary>
        private static string FindAlternativeGraphicsAdapterName()
        {
            var device = new DisplayDevice { cb = Marshal.SizeOf<DisplayDevice>() };
            for (uint i = 0; EnumDisplayDevices(null, i, ref device, 0); i++)
            {
                if (!string.IsNullOrEmpty(device.DeviceString) &&
                    device.DeviceString.IndexOf("Intel", System.StringComparison.OrdinalIgnoreCase) < 0)
                    return device.DeviceString;
                device.cb = Marshal.SizeOf<DisplayDevice>();
            }
            return null;
        }
    }
}
