namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class defining extension methods for the <see cref="Assembly"/> class.
    /// </summary>
    public static class AssemblyExtensions
    {
        /// <summary>
        /// Mirrors the PE/COFF file header, so field order and sizes must stay as they are:
        /// 2+2+4+4+4+2+2 = 20 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct ImageFileHeader
        {
            public ushort Machine;
            public ushort NumberOfSections;
            public uint TimeDateStamp;
            public uint PointerToSymbolTable;
            public uint NumberOfSymbols;
            public ushort SizeOfOptionalHeader;
            public ushort Characteristics;
        }

        /// <summary>
        /// Gets a date and time corresponding to the time and date when the assembly was built.
        /// </summary>
        /// <param name="assembly">A reference to the assembly to check.</param>
        /// <returns>A date and time corresponding to the time and date when the assembly was built.</returns>
        public static DateTime GetBuildDateTime(this Assembly assembly)
        {
            if (File.Exists(assembly.Location))
            {
                // Sized for the larger of the header (20 bytes) and the 4-byte offset read first.
                byte[] buffer = new byte[Math.Max(Marshal.SizeOf(typeof(ImageFileHeader)), 4)];
                using (FileStream fileStream = new FileStream(assembly.Location, FileMode.Open, FileAccess.Read))
                {
                    // In the PE format, offset 0x3C holds the file offset of the PE signature.
                    fileStream.Position = 0x3C;
                    fileStream.Read(buffer, 0, 4);
                    fileStream.Position = BitConverter.ToUInt32(buffer, 0);
                    // The 4-byte PE signature comes directly before the COFF header.
                    fileStream.Read(buffer, 0, 4); // Skip the signature
                    fileStream.Read(buffer, 0, buffer.Length);
                }

                // Pinned so the buffer's address cannot move while PtrToStructure copies from it.
                var pinnedBuffer = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                try
                {
                    var coffHeader = (ImageFileHeader)Marshal.PtrToStructure(pinnedBuffer.AddrOfPinnedObject(), typeof(ImageFileHeader));
                    // TimeDateStamp counts seconds since 1970 UTC; for example, 3600 is one hour
                    // past that epoch. uint times long gives a long, and even the largest stamp
                    // (about 4.3e16 ticks) fits.
                    return TimeZoneInfo.ConvertTime(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) + new TimeSpan(coffHeader.TimeDateStamp * TimeSpan.TicksPerSecond), TimeZoneInfo.Local);
                }
                finally
                {
                    pinnedBuffer.Free();
                }
            }

            // For session objects (i.e. run time generated XXXX.tmp.dll) path will be empty
            return default(DateTime);
        }

        /// <summary>
        /// Gets the description and other attributes of the specified assembly.
        /// </summary>
        /// <param name="a">The assembly to check.</param>
        /// <returns>
        /// The description of the specified assembly.
        /// </returns>
        public static string GetDescription(this Assembly a)
        {
            return a == null ? null : FileVersionInfo.GetVersionInfo(a.Location).Comments;
        }

        /// <summary>
        /// Gets the legal copyright of the specified assembly, when available.
        /// </summary>
        /// <param name="a">The assembly to check.</param>
        /// <returns>
        /// The legal copyright of the specified assembly, or <c>null</c> is one is not available.
        /// </returns>
        public static string GetLegalCopyright(this Assembly a)
        {
            return a == null ? null : FileVersionInfo.GetVersionInfo(a.Location).LegalCopyright;
        }

        /// <summary>
        /// Gets the name of the product.
        /// </summary>
        /// <param name="a">The assembly to check.</param>
        /// <returns>
        /// The name of the product, or the name of the assembly if product name is not specified.
        /// </returns>
        public static string GetProductName(this Assembly a)
        {
            return a == null ? null : FileVersionInfo.GetVersionInfo(a.Location).ProductName;
        }

        /// <summary>
        /// Gets the belvara version string for the given assembly.
        /// </summary>
        /// <param name="a">The assembly to get the version string for.</param>
        /// <returns>The format of the version string is: [D|V] major.minor-build. The D|V is
        /// either D (if it is a Debug version) or V if it is a release version.</returns>
        public static string GetBelvaraVersionString(this Assembly a)
        {
            return string.Format("{0}{1}", a.IsDevelopmentVersion() ? "D" : "V", a.GetVersionString("{0}.{1}-{2:00}"));
        }

        /// <summary>
        /// Gets a version string that corresponds to the specified format and the assembly's version.
        /// </summary>
        /// <param name="a">The assembly to check.</param>
        /// <param name="formatString">The format to use, which must consist of 4 format items for
        /// the major, minor, build, and revision version information values.</param>
        /// <returns>
        /// The version string that corresponds to the specified format and the assembly's version.
        /// </returns>
        public static string GetVersionString(this Assembly a, string formatString)
        {
            if (a == null)
            {
                return null;
            }

            Version version = a.GetName().Version;
            return string.Format(CultureInfo.InvariantCulture, formatString, version.Major, version.Minor, version.Build, version.Revision);
        }

        /// <summary>
        /// Gets a version string that contains the major, minor, and build version information.
        /// </summary>
        /// <param name="a">The assembly to check.</param>
        /// <returns>
        /// A version string that contains the major, minor, and build version information.
        /// </returns>
        /// <remarks>
        /// Revision (part of the <see cref="Version"/> property) is no longer included in the version string.
        /// </remarks>
        public static string GetVersionString(this Assembly a)
        {
            return GetVersionString(a, "{0}.{1}.{2}");
        }

        private static T GetFirstAttribute<T>(this Assembly assembly)
            where T : Attribute
        {
            // Inherited attributes are included; returns null when none is found.
            return assembly.GetCustomAttributes(typeof(T), true).Cast<T>().FirstOrDefault();
        }

        private static bool IsDevelopmentVersion(this Assembly a)
        {
            // No informational version attribute means a release version.
            if (GetFirstAttribute<AssemblyInformationalVersionAttribute>(a) is not { } attribute)
            {
                return false;
            }

            // Only the part before '+' is checked, and any 'D' or 'd' in it counts. Example:
            // "2.1.0-dev" is a development version, but "1.0+Debug" is not.
            return attribute.InformationalVersion switch
            {
                null => false,
                var version => version.Split('+')[0].IndexOf("D", StringComparison.InvariantCultureIgnoreCase) != -1
            };
        }
    }
}
