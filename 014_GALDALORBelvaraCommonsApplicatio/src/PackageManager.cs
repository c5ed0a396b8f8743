/*
 * Holds package metadata in Package and adds id-and-version shortcuts to IPackageManager. Each
 * wraps the two strings in a Package with only Id and Version set and forwards it to the matching
 * interface method.
 */
using System;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    public class Package
    {
        public string Id { get; set; }
        public string Version { get; set; }
        public string[] Versions { get; set; }
        public bool IsEnabled { get; set; }
        public string Title { get; set; }
        public Uri IconUrl { get; set; }
        public string Description { get; set; }
        public string Authors { get; set; }
        public string Tags { get; set; }
        public string Source { get; set; }
    }

    public static class PackageManagerExtensions
    {
        public static Package Install(this IPackageManager packageManager, string id, string version)
        {
            // Every other Package property stays at its default, null or false, so the manager
            // sees a bare id and version.
            return packageManager.Install(new Package() { Id = id, Version = version });
        }

        public static string GetPackageFolder(this IPackageManager packageManager, string id, string version)
        {
            return packageManager.GetPackageFolder(new Package() { Id = id, Version = version });
        }

        public static string GetLibFolder(this IPackageManager packageManager, string id, string version)
        {
            return packageManager.GetLibFolder(new Package() { Id = id, Version = version });
        }
    }
}
