/*
 * Checks the parsed options before conversion and may fix them in place. A missing input file or
 * an unknown format fails the check, while a missing output directory falls back to the input
 * file's folder.
 */
using System;
using System.IO;
namespace OcxConverterApp
{
    public static class OptionsValidator
    {
        public static bool AreOptionsValid(ConverterOptions options)
        {
            if (!File.Exists(options.InputFilePath))
            {
                Console.Error.WriteLine("The specified OCX model does not exist.");
                return false;
            }

            if (!Directory.Exists(options.OutputPath))
            {
                Console.WriteLine("Output directory does not exist. Directory of the input file is used.");
                options.OutputPath = Path.GetDirectoryName(options.InputFilePath);
            }

            // The comparison ignores case, so it also accepts a Format that was set without going
            // through the parser.
            if (options.Format.ToLower() != "cgeo" && options.Format.ToLower() != "json")
            {
                Console.Error.WriteLine("Invalid format: the format can have two values: cgeo or json.");
                return false;
            }

            return true;
        }
    }
}
