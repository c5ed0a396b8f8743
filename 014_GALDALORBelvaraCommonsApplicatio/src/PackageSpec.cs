/*
 * Parses and formats package specs of the form id:version, where a leading minus on the id marks
 * the package as disabled.
 */
using System;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    public class PackageSpec
    {
        public string Id { get; set; }
        public string Version { get; set; }
        public bool IsEnabled { get; set; }

        public static PackageSpec Parse(string input)
        {
            // Splits at the first colon, e.g. "-pkg:1.2" gives Id "pkg", Version "1.2" and
            // IsEnabled false; a colon is required, since without one i is -1 and Substring(0, -1)
            // throws.
            int i = input.IndexOf(":", StringComparison.InvariantCulture);
            string version = input.Substring(i + 1);

            input = input.Substring(0, i);

            bool isEnabled = !input.StartsWith("-");

            string id = isEnabled
                ? input
                : input.Substring(1);

            return new PackageSpec {Id = id, Version = version, IsEnabled = isEnabled};
        }

        public override string ToString()
        {
            return (this.IsEnabled ? string.Empty : "-") + this.Id + ":" + this.Version;
        }
    }
}
