/*
 * Turns the converter's command-line options into an Arguments object and a text summary of what
 * was parsed. ParseForParams first sets defaults, then runs an OptionSet whose handlers write
 * straight into ParsedArguments. It then validates the required values, fills in derived paths and
 * returns the summary. Any ArgumentException on the way prints the option help and the message to
 * standard error and is rethrown. Order matters: the output path is resolved first, and the
 * default log and ses paths are built from it, so ParsedArguments is only complete once
 * ParseForParams has finished.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GALDALOR.Belvara.Converters.Common.Services.CommandLineParsing;
using GALDALOR.Belvara.Converters.Common.Services.ConversionArguments;

namespace GALDALOR.Belvara.Converters.SNS.Console
{
    public class ArgumentsParser : ConfigBasedArgumentsParser
    {
        /// <summary>
        /// Null until ParseForParams runs. GetParsedArguments hands out this same reference, so
        /// later changes made here are visible to anyone who already holds it.
        /// </summary>
        public Arguments ParsedArguments;

        /// <summary>
        /// No option in this parser sets it. It is only read: it adds a note to the summary for
        /// Nastran to Belvara, and an information line for the other direction.
        /// </summary>
        public bool HydroPressureLoads { get; internal set; }

        /// <summary>
        /// Builds an output file name from the input name and the direction, e.g. "model.bdf" with
        /// ToBelvara gives "model.Fem" and any other direction gives "model.Bdf".
        /// </summary>
        public static string GetDefaultFileName(Arguments.ConversionOption option, string inputPath)
        {
            string withoutExtension = Path.GetFileNameWithoutExtension(inputPath);
            // Only the file name is kept and the input folder is dropped, so the result is meant
            // to be combined with an output folder.
            return withoutExtension + (option == Arguments.ConversionOption.ToBelvara ? ".Fem" : ".Bdf");
        }

        private static void ShowHelp(string msg, OptionSet p)
        {
            // The option list is written before the message, and both go to standard error.
            p.WriteOptionDescriptions(System.Console.Error);
            System.Console.Error.WriteLine(msg);
        }

        public Arguments GetParsedArguments()
        {
            return ParsedArguments;
        }

        protected override string ParseForParams(IEnumerable<string> args)
        {
            StringBuilder stringBuilder = new StringBuilder();
            OptionSet options = null;
            try
            {
                // A new Arguments is created on each call, so a second parse keeps nothing from
                // the first.
                ParsedArguments = new Arguments();
                // These are the values in effect when the matching option is absent: progress is
                // shown, and gaps in node and element ids are kept.
                ParsedArguments.ShowProgress = true;
                ParsedArguments.AllowGapsInNodes = true;
                ParsedArguments.AllowGapsInElements = true;

                // A trailing "=" marks an option that takes a value, and names separated by "|"
                // are aliases. Each handler runs when its option is met, so if an option is
                // repeated, the last value wins.
                options = new OptionSet()
                {
                    {"c=|C=|conf=|CONF=", "[Optional alternative] User can put all parameters into a text file and only provide path to it. This configuration path support comments //.", m => {
                                                                                                                                                                         // When this option reaches the option set, its value
                                                                                                                                                                         // is not used. A warning goes into the summary and
                                                                                                                                                                         // InputToConfigPath is cleared, so the configuration
                                                                                                                                                                         // line below is not printed.
                                                                                                                                                                         stringBuilder.AppendLine("Warning: path to configuration file inside of configuration file is ignored.");
                                                                                                                                                                         InputToConfigPath = null;
                                                                                                                                                                     }
                    },
                    {
                        "s|S|sn|SN", "[Required] convert belvara file to nastran file format.", m =>
                        {
                            // -s and -n write the same field, so if both are given, the later one
                            // decides the direction.
                            ParsedArguments.Option = Arguments.ConversionOption.ToNastranBdf;
                        }
                    },
                    {
                        "n|N|ns|NS", "[Required] convert nastran file to belvara file format.\n", m =>
                        {
                            ParsedArguments.Option = Arguments.ConversionOption.ToBelvara;
                        }
                    },
                    {
                        "i=|I=", "[Required] input path to file to convert.\n", m =>
                        {
                            ParsedArguments.InputPath = m;
                        }
                    },
                    {
                        "o=|O=", "[Required] output path to file to convert to.\n", m =>
                        {
                             ParsedArguments.OutputPath = m;
                        }
                    },
                    {
                        "ses=|SES=", "[Optional] path to ses file. Used as input when Nastran to Belvara convertion. Used as output when Belvara to Nastran conversion.\n", m =>
                        {
                             ParsedArguments.SesPath = m;
                        }
                    },
                    {
                        "l=|L=", "[Optional] path to log file. Used as input when Nastran to Belvara convertion. Used as output when Belvara to Nastran conversion.\n", m =>
                        {
                             ParsedArguments.LogPath = m;
                        }
                    },

                    {
                        "eid=", "[Optional] Starting id of elements. Only valid for Nastran to Belvara conversion.\n", m =>
                        {
                            // A value that is not an integer ends parsing through the
                            // ArgumentException path, which prints the help. For example
                            // "-eid=abc" stops the run, while "-eid=100" sets the starting element
                            // id to 100.
                            if (int.TryParse(m, out int eid))
                            {
                                ParsedArguments.StartingElementId = eid;
                            }
                            else
                            {
                                throw new ArgumentException("Cannot interpret eid option. Value read: " + m);
                            }
                        }
                    },
                    {
                        "nid=", "[Optional] Starting id of nodes. Only valid for Nastran to Belvara conversion.\n", m =>
                        {
                            // Same rule as eid, applied to the starting node id.
                            if (int.TryParse(m, out int nid))
                            {
                                ParsedArguments.StartingNodeId = nid;
                            }
                            else
                            {
                                throw new ArgumentException("Cannot interpret nid option. Value read: " + m);
                            }
                        }
                    },
                    {
                        "pid=", "[Optional] Starting id of properties. Only valid for Nastran to Belvara conversion.\n", m =>
                        {
                            // Same rule as eid, applied to the starting property id.
                            if (int.TryParse(m, out int pid))
                            {
                                ParsedArguments.StartingPropertyId = pid;
                            }
                            else
                            {
                                throw new ArgumentException("Cannot interpret pid option. Value read: " + m);
                            }
                        }
                    },
                    {
                        "egap=", "[Optional] 0 - do not preserve gaps in ids\n1 - preserve gaps in ids. [Default = 1]\n", m =>
                        {
                            // Only "0" turns gap keeping off. "1" and any other value, including
                            // an empty one, leave it on, so a wrong value here is not reported.
                            switch (m)
                            {
                                case "0":
                                    ParsedArguments.AllowGapsInElements = false;
                                    break;
                                case "1":
                                    ParsedArguments.AllowGapsInElements = true;
                                    break;
                                default:
                                    ParsedArguments.AllowGapsInElements = true;
                                    break;
                            }
                        }
                    },
                    {
                        "ngap=", "[Optional] 0 - do not preserve gaps in ids\n1 - preserve gaps in ids. [Default = 1]\n", m =>
                        {
                            // Same mapping as egap, applied to node ids.
                            switch (m)
                            {
                                case "0":
                                    ParsedArguments.AllowGapsInNodes = false;
                                    break;
                                case "1":
                                    ParsedArguments.AllowGapsInNodes = true;
                                    break;
                                default:
                                    ParsedArguments.AllowGapsInNodes = true;
                                    break;
                            }
                        }
                    },
                    {
                        "p=|P=", "[Optional] report progress. [Default == 1] \n0 - do not report progress,\n1 - report progress.\n", m =>
                        {
                            // Unlike the gap options, an unknown value sets ShowProgress to null,
                            // which ValidateInput reports as a show stopper. For example "-p=2"
                            // stops parsing, while "-p=0" silences progress.
                            switch (m)
                            {
                                case "0":
                                    ParsedArguments.ShowProgress = false;
                                    break;
                                case "1":
                                    ParsedArguments.ShowProgress = true;
                                    break;
                                default:
                                    ParsedArguments.ShowProgress = null;
                                    break;
                            }
                        }
                    },
                    { "<>", "Error", m =>
                    {

                        // The "<>" entry receives every argument that matches no option, so any
                        // stray word, such as a misspelled flag, ends parsing.
                        throw new ArgumentException("Illegal parameters used : " + m);
                    }
                }
                };
                try
                {
                    options.Parse(args);
                }
                catch (OptionException e)
                {
                    // Errors raised by the option set itself, such as a missing value after "-i",
                    // are rewrapped as ArgumentException. This lets them reach the outer handler
                    // and print help like every other failure.
                    throw new ArgumentException("Problem with parsing input parameters : " + e.Message);
                }

                // Validation must come before the steps below, because they read Option.Value,
                // which throws if no direction was set.
                ValidateInput(out var showStopper, out var information);

                ThrowExceptionIfIssuesAppeared(showStopper);

                // Information lines never stop parsing; they follow any configuration warning
                // already in the summary.
                stringBuilder.Append(information);


                // When the output path names an existing folder, a file name is derived from the
                // input. For example, -n -i data\model.bdf -o C:\out gives C:\out\model.Fem.
                if (Directory.Exists(ParsedArguments.OutputPath))
                {
                    string inputPath = ParsedArguments.InputPath;
                    var option = ParsedArguments.Option.Value;
                    string fileName = GetDefaultFileName(option, inputPath);
                    ParsedArguments.OutputPath = Path.Combine(ParsedArguments.OutputPath, fileName);
                }

                if (ParsedArguments.LogPath == null)
                {
                    // Built from the final output path, so this step must follow the folder
                    // expansion above. For example, C:\out\model.Fem gives C:\out\model.txt.
                    ParsedArguments.LogPath = GetDefaultLogPath(ParsedArguments.OutputPath);
                }

                // Only Belvara to Nastran gets a default ses path, because in the other direction
                // the ses file is an input and may be left out.
                if (ShouldUseDefaultSesPath())
                {
                    // For example, an output of C:\out\model.Bdf gives C:\out\model.ses.
                    ParsedArguments.SesPath = GetDefaultSesPath(ParsedArguments.OutputPath);
                }

                if (ParsedArguments.InputPath != null && ParsedArguments.OutputPath != null)
                {
                    // Relative input and output paths become absolute, resolved against the
                    // current directory. A log or ses path given by the user keeps the form it was
                    // typed in.
                    ParsedArguments.InputPath = Path.GetFullPath(ParsedArguments.InputPath);
                    ParsedArguments.OutputPath = Path.GetFullPath(ParsedArguments.OutputPath);
                }

                stringBuilder.AppendLine("Arguments parsed:");

                // Printed only when InputToConfigPath is still set at this point.
                if (!string.IsNullOrEmpty(InputToConfigPath))
                {
                    stringBuilder.AppendLine($"Path to configuration file with input parameters : {InputToConfigPath}");
                    stringBuilder.AppendLine();
                }

                stringBuilder.AppendLine($"Conversion direction : {ParsedArguments.Option}");
                stringBuilder.AppendLine($"Input path           : {ParsedArguments.InputPath}");
                stringBuilder.AppendLine($"Output path          : {ParsedArguments.OutputPath}");
                stringBuilder.AppendLine($"Log path             : {ParsedArguments.LogPath}");
                // After the default above, a ses path exists for Belvara to Nastran, or whenever
                // -ses was given.
                if (!string.IsNullOrEmpty(ParsedArguments.SesPath))
                {
                    stringBuilder.AppendLine($"Session path : {ParsedArguments.SesPath}");
                }

                stringBuilder.AppendLine($"Arguments            : {ParsedArguments.GetArgumentsAsString()}");

                // Option.Value holds a value here because validation already stopped on a missing
                // direction.
                if (ParsedArguments.Option.Value == Arguments.ConversionOption.ToBelvara && HydroPressureLoads)
                {
                    stringBuilder.AppendLine("Normal pressure loads will be convertes as dummy hydro pressure.");
                }

                return stringBuilder.ToString();
            }
            catch (ArgumentException e)
            {
                // Prints the help and the message, then rethrows the same exception, so the caller
                // still sees the failure.
                ShowHelp(e.Message, options);
                throw;
            }
        }

        /// <summary>
        /// True only when no ses path was given and the direction is Belvara to Nastran.
        /// </summary>
        private bool ShouldUseDefaultSesPath()
        {
            return ParsedArguments.SesPath == null && ParsedArguments.Option == Arguments.ConversionOption.ToNastranBdf;
        }

        /// <summary>
        /// Collects every problem before failing, so a single run reports all missing values at
        /// once. Show stopper lines end parsing; information lines only go to the summary.
        /// </summary>
        private void ValidateInput(out StringBuilder showStopper, out StringBuilder information)
        {
            information = new StringBuilder();
            showStopper = new StringBuilder();

            if (!ParsedArguments.Option.HasValue)
            {
                showStopper.AppendLine("Direction of conversion missing (use -s or -n).");
            }
            if (ParsedArguments.InputPath == null)
            {
                showStopper.AppendLine("Input path missing (use -i or -I).");
            }
            if (ParsedArguments.OutputPath == null)
            {
                showStopper.AppendLine("Output path missing (use -o or -O).");
            }
            if (ParsedArguments.ShowProgress == null)
            {
                showStopper.AppendLine("Only values 0 and 1 are legal for p|P options.");
            }
            // The hydro flag combined with the Belvara to Nastran direction is noted, not
            // rejected. With no direction it adds nothing, since the missing direction is already
            // a show stopper.
            if (HydroPressureLoads && ParsedArguments.Option != null && ParsedArguments.Option.Value != Arguments.ConversionOption.ToBelvara)
            {
                information.Append("This option has meaning only in context of Nastran To Belvara conversion. It will be ignored in current context.");
            }
        }

        private static void ThrowExceptionIfIssuesAppeared(StringBuilder sb)
        {
            // Any text at all counts as an issue, and all show stopper lines travel in one
            // exception message.
            if (sb.ToString() != String.Empty)
            {
                throw new ArgumentException(sb.ToString());
            }
        }

        private string GetDefaultSesPath(string outputPath)
        {
            return GetDefaultPath(outputPath, ".ses");
        }

        private string GetDefaultLogPath(string outputPath)
        {
            return GetDefaultPath(outputPath, ".txt");
        }

        /// <summary>
        /// Replaces the file extension of outputPath, e.g. "C:\out\m.Bdf" with ".txt" gives
        /// "C:\out\m.txt"; a bare file name is taken in the current folder.
        /// </summary>
        private static string GetDefaultPath(string outputPath, string extension)
        {
            string logFileName = Path.GetFileNameWithoutExtension(outputPath);
            return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(outputPath)), logFileName + extension);
        }
    }
}
