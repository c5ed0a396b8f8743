/*
 * Holds string keys for an application list, each application entry and its fields; each value
 * equals its constant's name.
 */
using System;

namespace GALDALOR.Belvara.Manager.Update
{
    public static class BelvaraApplicationConstants
    {
        public const string Applications = "Applications";
        public const string Application = "Application";
        public const string Name = "Name";
        public const string Version = "Version";
        /// <summary>
        /// Inside this class the names ProductType and Platform mean these constants, not the enums
        /// of the same name.
        /// </summary>
        public const string ProductType = "ProductType";
        public const string Platform = "Platform";
        public const string ReleaseDate = "ReleaseDate";
        public const string DownloadUrl = "DownloadUrl";
        public const string ReasonForUpdateUrl = "ReasonForUpdateUrl";
    }
}
