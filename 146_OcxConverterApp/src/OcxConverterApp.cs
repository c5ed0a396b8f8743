/*
 * Entry point that runs parsing, validation, the license check and conversion in that order,
 * stopping at the first step that fails.
 */
using System;
using System.Threading.Tasks;

namespace OcxConverterApp
{
    internal class OcxConverterApp
    {
        static async Task Main(string[] args)
        {
            var options = ConverterOptions.Parse(args);
            if (options == null)
            {
                HelpHandler.ShowHelp();
                return;
            }

            // Validation may rewrite OutputPath, so it has to run before the converter reads the
            // options.
            if (!OptionsValidator.AreOptionsValid(options))
            {
                return;
            }

            if (!LicenseHandler.IsValidLicense())
            {
                await Console.Error.WriteLineAsync("License is not valid, it has expired or license check failed.");
                return;
            }

            var converter = new OcxConverter(options);
            try
            {
                await converter.Convert();
            }
            catch (Exception ex)
            {
                // Only the exception message is printed, and Main then returns normally.
                Console.Error.WriteLine($"An error occurred during conversion: {ex.Message}");
            }
        }
    }
}
