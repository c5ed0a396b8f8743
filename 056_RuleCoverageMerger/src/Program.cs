/*
 * Command-line entry point that turns positional arguments into static properties, checks the
 * paths and runs one CoverageMerger pass. SetInputArgs must run first, since CheckInput and
 * Execute read the properties it fills. CheckInput repeats the merger's meta-file search, so a run
 * with no matching file stops before any merging. Any exception from the checks or the merge ends
 * in a single console message.
 */
using System;
using System.IO;
using System.Linq;

namespace RuleCoverageMerger
{
    class Program
    {
        /// <summary>
        /// Shared state: SetInputArgs fills these properties, and CheckInput and Main read them
        /// afterwards, so the parse must come first.
        /// </summary>
        public static string InputPath { get; set; }
        public static string OutputPath { get; set; }
        public static string FileName { get; set; }
        public static string ProjectName { get; set; }
        public static bool ExtendedOutput { get; set; }
        public static bool CreateCsv { get; set; }

        static void Main(string[] args)
        {
            // Fewer than four arguments only prints the usage and exits without touching the file
            // system.
            if (!SetInputArgs(args))
            {
                WriteUsage();
                return;
            }

            try
            {
                if (CheckInput())
                {
                    CoverageMerger g = new CoverageMerger();
                    g.Execute(InputPath, OutputPath, FileName, ProjectName, ExtendedOutput, CreateCsv);
                }
                else
                {
                    Console.WriteLine("Error. Check input parameters:");
                    WriteUsage();
                }
            }
            catch (Exception ee)
            {
                // Any exception from the checks or the merge, including the one GatherReports
                // throws when no meta file matches, is reduced to its message on the console.
                Console.WriteLine("Exception was thrown during execution: " + ee.Message);
            }
        }

        private static bool SetInputArgs(string[] args)
        {
            if (args.Length >= 4)
            {
                InputPath = args[0];
                OutputPath = args[1];
                FileName = args[2];
                ProjectName = args[3];
                // Flags are reset before the scan so only words given in this call turn them on.
                ExtendedOutput = false;
                CreateCsv = false;

                if (args.Length > 4)
                {
                    //optional params: extended and create csv
                    for (int i = 4; i < args.Length; i++)
                    {
                        if (args[i].ToLower().Equals("extended"))
                        {
                            ExtendedOutput = true;
                        }
                        if (args[i].ToLower().Equals("csv"))
                        {
                            CreateCsv = true;
                        }
                    }
                }

                return true;
            }
            return false;
        }

        private static bool CheckInput()
        {
            //check input and output paths
            if (!Directory.Exists(OutputPath))
            {
                // The output directory is created before the input is checked, so it exists even
                // when the run then stops on bad input.
                Directory.CreateDirectory(OutputPath);
            }

            if (Directory.Exists(InputPath))
            {
                // Uses the same pattern, recursion and case-sensitive project filter as
                // GatherReports, so a run that passes here normally reaches merging with at least
                // one file.
                var filePaths = Directory.GetFiles(InputPath, "*.meta", System.IO.SearchOption.AllDirectories).Where(f => f.Contains(ProjectName));
                if (filePaths.Any())
                {
                    // Only disabled options are reported; enabled ones print nothing.
                    if(!ExtendedOutput)
                        Console.WriteLine("Extended output = false");
                    if (!CreateCsv)
                        Console.WriteLine("Create CSV = false");
                    return true;
                }

                Console.WriteLine("No meta files with name containing project name found.");
            }
            else
            {
                Console.WriteLine("InputPath does not exsit.");
            }

            return false;
        }

        private static void WriteUsage()
        {
            Console.WriteLine("Usage:");
            Console.WriteLine("[input path] [where to save report] [file name] [project name] [extended output - optional] [create csv - optional]");
            Console.WriteLine("[input path] - root Vessels directory, e.g. C:\\Documents\\Contoso\\Nauticus\\Vessels OR");
            Console.WriteLine("             - folder where \".meta\" files are copied from tests");
            Console.WriteLine("[where to save report] - path to report, e.g. C:\\Report");
            Console.WriteLine("[file name] - name of html report, e.g. CoverageReport (without extension)");
            Console.WriteLine("[project name] - name of project like saved in h5 file, e.g. Contoso Prescriptive");
            Console.WriteLine("[extended output] - optional parameter, 'extended', if added report will contain");
            Console.WriteLine("                    additional columns - each for tested vessel with detailed coverage");
            Console.WriteLine("[create csv] - optional parameter, 'csv', if report should saved also in csv format");
        }
    }
}
