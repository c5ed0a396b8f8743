/*
 * Converts a package source between its text form and a flag plus path, where a leading minus
 * marks a disabled source.
 */
namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    public class PackageSource
    {
        public string Source { get; set; }
        public bool IsEnabled { get; set; }

        public static PackageSource Parse(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return new PackageSource { IsEnabled = false, Source = string.Empty };
            }

            // E.g. "-feed" gives IsEnabled false and Source "feed", and ToString restores "-feed";
            // only one leading minus is stripped.
            bool isEnabled = !input.StartsWith("-");

            string source = isEnabled 
                ? input 
                : input.Substring(1);

            return new PackageSource { IsEnabled = isEnabled, Source = source };
        }

        public override string ToString()
        {
            return (this.IsEnabled ? string.Empty : "-") + this.Source; 
        }
    }
}
