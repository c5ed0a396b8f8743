// Stand-in for the Application Version Manager: one installed program as the AVM lists it.
namespace GALDALOR.ApplicationVersionManager.Core
{
    public class Application
    {
        public string Name { get; set; }

        /// <summary>Version text as installed, e.g. "8.0-01" or "3.7.01".</summary>
        public string VersionNumber { get; set; }

        /// <summary>"32" or "64".</summary>
        public string Platform { get; set; }

        /// <summary>"V" for a release, "D" for a development build.</summary>
        public string ProductType { get; set; }

        public string Category { get; set; }

        public string ExeFilePath { get; set; }

        public string InstallDir { get; set; }

        public bool IsDefault { get; set; }

        public bool UserSpecifiedDefault { get; set; }

        public override string ToString()
        {
            return $"{Name} {ProductType}{VersionNumber} ({Platform})";
        }
    }
}
