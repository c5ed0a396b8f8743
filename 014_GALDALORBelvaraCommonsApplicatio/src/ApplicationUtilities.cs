namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    using System;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// Class with helper methods for the application.
    /// </summary>
    public static class ApplicationUtilities
    {
        /// <summary>
        /// Returns the name of the product.
        /// The name is equal to the product name specified on the application
        /// properties dialog.
        /// </summary>
        /// <returns>
        /// The name of the product, or the name of the assembly if product name is not specified.
        /// </returns>
        public static string GetApplicationName()
        {
            // The reason for using the entry assembly instead of the executing one is that the common
            // model core library will return the name of the application instead of its name.
            // GetEntryAssembly returns null when called from a ModelCore library for some reason.
            return (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).GetProductName();
        }

        /// <summary>
        /// Gets the path of the directory containing the application executable.
        /// </summary>
        /// <returns> The full path of the directory containing the executing application. </returns>
        public static string GetExecutableDirectory()
        {
            // Uses the location of this library's assembly, not the entry executable, so the
            // result is the directory this library was loaded from.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>
        /// Gets the application version.
        /// </summary>
        /// <returns>The version of the application. </returns>
        public static Version GetApplicationVersion()
        {
            // Falls back to this library's version when there is no entry assembly, for example
            // when called from unmanaged code.
            return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
        }
    }
}
