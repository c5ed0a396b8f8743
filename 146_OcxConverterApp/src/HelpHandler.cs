/*
 * Prints the usage text shown when arguments are missing or help is requested, writing only to
 * standard output; the flags it lists match those the options parser recognises.
 */
using System;
namespace OcxConverterApp
{
    public static class HelpHandler
    {
        public static void ShowHelp()
        {
            Console.WriteLine();
            Console.WriteLine("Executes the converter application and converts an OCX model to the specified format");
            Console.WriteLine();
            Console.WriteLine("Usage: OCXconverter.exe [path-to-ocx-model] [options]");
            Console.WriteLine();
            Console.WriteLine("options:");
            Console.WriteLine("  -h|--help               Show command line help");
            Console.WriteLine("  -o|--output-path        Path to folder where the converted file will be placed (default: input file directory)");
            // The two formats listed here are the only values the options validator accepts.
            Console.WriteLine("  -f|--format             Format of the converted geometry: cgeo|json (default: cgeo)");
            Console.WriteLine("  -p|--parallel-degree    Max degree of parallelization: >=1 (default: 1)");
            // With this flag the converter asks the viewer to handle reference surfaces one at a
            // time.
            Console.WriteLine("  -ns|--non-parallel-sur  Process reference surfaces sequentially");
            Console.WriteLine("  -op|--offset-profile    Offset stiffener profile in local X by half of material thickness");
            Console.WriteLine();
        }
    }
}
