/*
 * Turns icon names into WPF ImageSource objects from three sources: PNG resources under an
 * assembly's Images folder, image files on disk, and the shell icon associated with a file. Name
 * lookups go through GetIcon(string), which sends any name containing a backslash to the file
 * loader. Every other name travels through the assembly overloads to GetIcon(assemblyName,
 * iconName), the one place that reads and fills the static cache. A load that fails inside the
 * loaders yields null. Only GetConceptIcon substitutes the Folder fallback for a missing icon.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    /// <summary>
    /// Provides icons from assembly resources, image files and file associations
    /// </summary>
    /// <remarks>
    /// Caches the resource icons by name, so after first invocation it's free.
    /// </remarks>
    public static class IconProvider
    {
        private static readonly Assembly DefaultIconAssembly;
        /// <summary>
        /// Keyed by the icon name alone, not by the assembly name, and it also stores null results,
        /// so a name that failed once is answered from the cache without another load attempt.
        /// </summary>
        private static readonly Dictionary<object, ImageSource> IconCache;
        private static ImageSource fallbackImage;

        static IconProvider()
        {
            IconCache = new Dictionary<object, ImageSource>();
            DefaultIconAssembly = typeof(IconProvider).Assembly;
        }

        private static ImageSource FallbackImage
        {
            get
            {
                // Resolved lazily on first use and then kept; the Folder icon is looked up in this
                // class's own assembly.
                if (fallbackImage == null)
                {
                    fallbackImage = GetIcon(typeof(IconProvider).Assembly.GetName().Name, "Folder");
                }
                return fallbackImage;
            }
        }

        public static ImageSource GetConceptIcon(Type type)
        {
            if (type == null)
            {
                return null;
            }
            // Uses the type's short name as the icon name within the type's own assembly, e.g. a
            // type Foo in assembly Bar loads Images/Foo.png from Bar.
            return GetIcon(type.Assembly.GetName().Name, type.Name) ?? FallbackImage;
        }

        public static ImageSource GetFileIcon(string filePath)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    return null;
                }

                using (var icon = Icon.ExtractAssociatedIcon(filePath))
                {
                    if (icon == null)
                        return null;
                    // Converts the native icon handle to a 16x16 bitmap source, and the using
                    // block disposes the Icon afterwards; any exception on the way, such as from
                    // an unreadable path, results in null.
                    return Imaging.CreateBitmapSourceFromHIcon(
                       icon.Handle,
                       System.Windows.Int32Rect.Empty,
                       System.Windows.Media.Imaging.BitmapSizeOptions.FromWidthAndHeight(16, 16));

                }
            }
            catch
            {
                return null;
            }
        }

        public static ImageSource GetIcon(string iconName)
        {
            if (string.IsNullOrWhiteSpace(iconName))
            {
                return null;
            }
            // A backslash is taken as the sign of a file path; names without one are treated as
            // resource names.
            if (iconName.Contains(@"\"))
            {
                return GetIconFromFile(iconName);
            }

            return GetIcon(DefaultIconAssembly, iconName);
        }

        public static ImageSource GetIcon(Assembly assembly, string iconName)
        {
            return GetIcon(assembly.GetName().Name, iconName);
        }

        public static ImageSource GetIcon(string iconName, object instance)
        {
            if (instance == null)
            {
                return GetIcon(iconName);
            }
            return GetIcon(instance.GetType().Assembly, iconName);
        }

        public static ImageSource GetIcon(string assemblyName, string iconName)
        {
            if (IconCache.ContainsKey(iconName))
            {
                return IconCache[iconName];
            }

            var icon = GetIconFromResource(assemblyName, iconName);
            IconCache.Add(iconName, icon);
            return icon;
        }

        private static ImageSource GetIconFromFile(string fileName)
        {
            var bitmap = new BitmapImage();

            try
            {
                bitmap.BeginInit();
                bitmap.CacheOption = BitmapCacheOption.OnLoad;
                bitmap.UriSource = new Uri(fileName);
                bitmap.EndInit();
            }
            catch (Exception)
            {
                bitmap = null;
            }

            return bitmap;
        }

        private static BitmapImage GetIconFromResource(string assemblyName, string typeName)
        {
            var resource = string.Format("pack://application:,,,/{0};component/Images/{1}.png", assemblyName, typeName);

            var bitmap = new BitmapImage();

            try
            {
                bitmap.BeginInit();
                // OnLoad makes EndInit read the image at once, so a missing resource fails here
                // inside the try and yields null, instead of failing later at render time.
                bitmap.CacheOption = BitmapCacheOption.OnLoad;
                bitmap.UriSource = new Uri(resource);
                bitmap.EndInit();
            }
            catch (Exception)
            {
                bitmap = null;
            }

            return bitmap;
        }
    }
}
