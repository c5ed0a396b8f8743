/*
 * Holds the converter's command-line settings and builds them from the raw argument array. The
 * first argument is always taken as the input path, and the remaining arguments are scanned left
 * to right as flags, some of which consume the next argument as their value. A null result tells
 * the caller to show help instead of converting.
 */
using System.Linq;

namespace OcxConverterApp
{
    public class ConverterOptions
    {
        public string InputFilePath { get; set; }

        public string OutputPath { get; set; } = System.IO.Directory.GetCurrentDirectory();

        public string Format { get; set; } = "cgeo";

        public int ParallelDegree { get; set; } = 1;

        public bool ParallelRefSurface { get; set; } = true;

        public bool OffsetProfileByMaterialThickness { get; set; } = false;

        /// <summary>
        /// Returns null when there are no arguments or when -h or --help appears anywhere, even
        /// after the input path. Unknown flags are skipped silently, and a repeated -o or -f keeps
        /// its last value.
        /// </summary>
        public static ConverterOptions? Parse(string[] args)
        {
            if (args.Length == 0 || args.Contains("-h") || args.Contains("--help"))
            {
                return null; // Indicate that help should be shown
            }

            var options = new ConverterOptions
            {
                InputFilePath = args[0]
            };

            for (int i = 1; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "-o":
                    case "--output-path":
                        if (i + 1 < args.Length)

                            options.OutputPath = args[++i];
                        break;
                    case "-f":
                    case "--format":
                        if (i + 1 < args.Length)
                            options.Format = args[++i].ToLower();
                        break;
                    case "-p":
                    case "--parallel-degree":
                        // If the value does not parse or is not positive, the default of 1 stays.
                        if (i + 1 < args.Length && int.TryParse(args[++i], out int degree) && degree > 0)
                            options.ParallelDegree = degree;
                        break;
                    case "-ns":
                    case "--non-parallel-sur":
                        options.ParallelRefSurface = false;
                        break;
                    case "-op":
                    case "--offset-profile":
                        options.OffsetProfileByMaterialThickness = true;
                        break;
                }
            }

            return options;
        }
    }
}
