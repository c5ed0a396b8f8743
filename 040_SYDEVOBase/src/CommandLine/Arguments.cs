/*
 * Command-line options for the load adjuster, bound by the CommandLine library through the Option
 * attributes, with defaults held in public constants. After parsing, Validate gathers every
 * problem with the required inputs into one message string and can change state: it trims
 * OutputPath and creates that folder when it is missing. CargoHoldRegion turns the free-text hold
 * option into the CargoHoldRegion enum and throws on text it does not recognise.
 */
using CommandLine;
using CommandLine.Text;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using log4net;
using System.Reflection;

namespace SYDEVO.Base.CommandLine
{
    public sealed class Arguments
    {
        #region CommandLine Options

        /// <summary>
        /// Has no initializer, so it starts at 0, the same value as DefaultOffset.
        /// </summary>
        [Option("offset", Required = false,
            HelpText = "Offset in [m] between FE model and ship analysis data."
            )
        ]
        public double Offset { get; set; }

        public const double DefaultOffset = 0;


        [Option('h', "hold", Required = true,
            HelpText = "Cargo hold type: aft, midship and forward"
            )
        ]
        public string CargoHoldReg { get; set; }

        [Option('D', "detailed", Required = false,
            HelpText = "Default value is false. When true, results to *.csv file will be exported for every calculation position. When false, only results on positions on frames, bulkheads, and in between will be exported."
            )
        ]
        public bool DetailedExports { get; set; }

        public const bool DefaultDetailedExports = false;

        /// <summary>
        /// Nullable so that Validate can tell a missing option from an explicit 0, which is the
        /// value for bulk carriers.
        /// </summary>
        [Option("z_r", Required = true,
            HelpText = "Vertical coordinate of torsional reference point. 0 for bulk carrier."
            )
        ]
        public double? Zr { get; set; }

        [Option('s', "ship", Required = false,
            HelpText = "Input ship data *.xml file path with ship main dimensions and ship type data defined."
            )
        ]
        public string ShipFilePath { get; set; } = string.Empty;

        [Option('r', "rule_loads", Required = true,
            HelpText = "Input RuleLoads.xml file path with rule load targets applied from MELVENIX Nauticus Hull."
            )
        ]
        public string RuleLoadFile { get; set; } = string.Empty;

        /// <summary>
        /// Starts as null through DefaultBlksPos until the parser assigns it; values on the command
        /// line are split on single spaces.
        /// </summary>
        [Option('b', "blk", Required = true, Separator = ' ',
            HelpText = "Bulkhead positions in model coordinates. Use space ' '  as a delimiter."
            )
        ]
        public IList<string> BlksPos { get; set; } = DefaultBlksPos;

        [Option('d', "density",
            HelpText = "Density of steel to be used in calculations [t/m^3].")]
        public double Density { get; set; } = DefaultDensity;


        /// <summary>
        /// Used to set if FEM file adjusted for local loads (T1.FEM) should be exported
        /// </summary>
        [Option('n', "fem_file", Required = false,
            HelpText = "Yes - SYDEVO will export an adjusted FEM file (T1.FEM). No - SYDEVO will not export an adjusted FEM file.")]
        public string ExportFem { get; set; } = DefaultExportFem;

        public const double DefaultDensity = 7.85;
        public const string DefaultExportFem = "Yes";

        /// <summary>
        /// Used to set if FEM file with adjusted loads (L1.FEM) should be exported
        /// </summary>
        [Option('l', "loads_fem_file", Required = false,
            HelpText = "Yes - SYDEVO will export the applied adjustments to a new FEM file (L1.FEM). No - SYDEVO will not export a FEM file with adjustments.")]
        public string ExportLoadsFem { get; set; } = "Yes";


        [Option('f', "fem", Required = true,
            HelpText = "Input FEM file path with fem model, sets and local loads applied."
            )
        ]
        public string InputFilePath { get; set; } = string.Empty;

        [Option("use_new_sydevo_gui", Required = false, 
            HelpText = "Whether user is using new sydevo guil after GeniE v8.12."
            )
        ]
        public string Use_new_sydevo_gui { get; set; } = string.Empty;

        [Option('o', "output_path", Required = true,
            HelpText = "Output path were application will export log files, charts, updated FEM model."
            )]
        public string OutputPath { get; set; } = string.Empty;

        /// <summary>
        /// Default 50 mm comes from DefaultPrecision.
        /// </summary>
        [Option('m', "model_precision",
            HelpText = "Modeling precision [mm] - precision to be used in arithmetic’s.")]
        public int Precision { get; set; } = DefaultPrecision;

        public const int DefaultPrecision = 50;


        [Option('p', "print_precision",
            HelpText = "Print precision, describes how many numeric characters will be printed after decimal point.")]
        public int PrintPrecision { get; set; } = DefaultPrintPrecision;

        public const int DefaultPrintPrecision = 2;


        /// <summary>
        /// Default is 1 from DefaultVerbosity; only levels 0, 1 and 2 are described.
        /// </summary>
        [Option('v', "verbosity",
            HelpText = "Verbosity - defines how output should be reported. 0 = no console, no log file, no charts, no debug info (slightly speeds up execution). 1 =    console,    log file,    charts, no debug info (default). 2 =    console,    log file,    charts,    debug info (for developers, exports debug data to additional files)")]
        public int Verbosity { get; set; } = DefaultVerbosity;

        #region Hull Module files names

        /// <summary>
        /// Needed to call evaluate-torsion-warping. Default value is assumed to be "sydevo_hgbe". 
        /// </summary>
        public string SydevoHgbeName { get; internal set; } = "sydevo_hgbe";
        /// <summary>
        /// Needed to call evaluate-torsion-warping. Default value is assumed to be "sydevo_hgse". 
        /// </summary>
        public string SydevoHgseName { get; internal set; } = "sydevo_hgse";

        #endregion
        public const int DefaultVerbosity = 1;

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so the returned text lists
        /// all problems at once, one line each.
        /// </summary>
        public string Validate()
        {
            var sb = new StringBuilder();

            // -------------------------------
            //  CHECK CargHoldReg
            // -------------------------------
            if (string.IsNullOrWhiteSpace(CargoHoldReg))
            {
                // Only blankness is checked here; an unknown region name is caught only when
                // CargoHoldRegion is read, which throws.
                sb.AppendLine("Problem with -h or --hold: You need to specify cargo hold region.");
            }

            // -------------------------------
            //  CHECK  InputFilePath
            // -------------------------------
            if (String.IsNullOrWhiteSpace(InputFilePath.Trim()) ||
                !File.Exists(InputFilePath.Trim())
            )
            {
                // The path is trimmed for the check, but InputFilePath keeps any surrounding
                // spaces, unlike OutputPath.
                sb.AppendLine("Problem with -f or --fem: You need to specify path to a Fem file for adjustment.");
            }

            // -------------------------------
            //  CHECK OutputPath
            // -------------------------------

            if (string.IsNullOrWhiteSpace(OutputPath))
            {
                sb.AppendLine("Problem with -o or --output_path: You need to specify output path to a folder where output files will be stored.");
            }
            else
            {
                // The trimmed value is written back, so later users of OutputPath get the same
                // path that was checked and created.
                OutputPath = OutputPath.Trim();
                
                if ( !Directory.Exists(OutputPath)
                )
                {
                    try
                    {
                        // The folder is created during validation, even when other checks in this
                        // method fail.
                        Directory.CreateDirectory(OutputPath);
                    }
                    catch (Exception ex)
                    {
                        // Only these exception types become a message line; any other exception
                        // leaves Validate unhandled.
                        if (ex is ArgumentException || ex is IOException)
                        {
                            sb.AppendLine("Problem with -o or --output_path: Your path is illegal or point to location that you have no access rights to.");
                        }
                        else { throw; }
                    }
                }
            }

            // -------------------------------
            //  CHECK RuleLoadFile
            // -------------------------------
            if (string.IsNullOrWhiteSpace(RuleLoadFile.Trim()) ||
                !File.Exists(RuleLoadFile.Trim())
            )
            {
                sb.AppendLine("Problem with -r, --rule_loads: You need to specify path to a xml file where target definitions are located.");
            }

            // -------------------------------
            //  CHECK Zr
            // -------------------------------
            if (!Zr.HasValue)
            {
                // Zr stays null only when the option was not supplied.
                sb.AppendLine("Problem with -z_r: You need to specify vertical coordinate of torsional reference point. (0 for bulkers)");
            }

            // An empty string means every check passed.
            return sb.ToString();
        }

        public static readonly string[] DefaultBlksPos = null;
        
        /// <summary>
        /// Heading text built from the program title and Env.Version.
        /// </summary>
        private static readonly  HeadingInfo HeadingInfo = new HeadingInfo("Hull Girder Load Adjuster", Env.Version);

        /// <summary>
        /// True for every region except Midship, including AftmostCargoHold and ForemostCargoHold;
        /// it reads CargoHoldRegion, so it throws on an invalid hold name.
        /// </summary>
        private bool IsOutsideMidship() => CargoHoldRegion != SYDEVO.Base.CargoHoldRegion.Midship;

        /// <summary>
        /// The text is trimmed and lower-cased before matching, so " Forward " and "FOREWARD" both
        /// map to Forward. Any other text throws InvalidDataException each time the property is
        /// read, and a null CargoHoldReg fails at the Trim call.
        /// </summary>
        public CargoHoldRegion CargoHoldRegion => 
                    CargoHoldReg.Trim().ToLowerInvariant() switch
                    {
                        "aft"       => SYDEVO.Base.CargoHoldRegion.Aft,
                        "midship"   => SYDEVO.Base.CargoHoldRegion.Midship,
                        "foreward"  => SYDEVO.Base.CargoHoldRegion.Forward,
                        "forward"   => SYDEVO.Base.CargoHoldRegion.Forward,
                        "aftmostcargohold"  => SYDEVO.Base.CargoHoldRegion.AftmostCargoHold,
                        "foremostcargohold" => SYDEVO.Base.CargoHoldRegion.ForemostCargoHold,
                        _           => throw new InvalidDataException(" You need to specify valid cargo hold area for adjustment.")
                    };

        #endregion
    }
}
