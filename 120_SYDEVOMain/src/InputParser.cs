/*
 * Turns the command line into a validated Arguments object in two parsing passes. The first pass
 * reads only the config file path from the real arguments. The file's text is then stripped of //
 * comments and blank lines, and its lines are parsed as command-line tokens. Parse errors, a
 * missing or unreadable file and failed validation are all reported as InvalidDataException.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using CommandLine;
using CommandLine.Text;
using SYDEVO.Base;
using SYDEVO.Base.CommandLine;


namespace SYDEVO.Main
{
    public class InputParser
    {
        public static Arguments ParseInputFile(string[] args)
        {
            string inputFilePathFromCommandLine = ParseConfigForPath(args);


            // File.Exists is also false for a null or empty path, so a missing option value ends
            // here too.
            if (!File.Exists(inputFilePathFromCommandLine))
            {
                ThrowInvalidException(
                    $"Failed to read input arguments from file {inputFilePathFromCommandLine}.");
            }

            string config_string = "";
            try
            {
                config_string = PrepareInputArguments(inputFilePathFromCommandLine);
            }
            catch
            {
                ThrowInvalidException(
                    $"Failed read input arguments from {inputFilePathFromCommandLine}.");
            }

            

            // The cleaned text is split again on the newline characters, and the pieces become the
            // second pass's tokens.
            Arguments arguments = ParseArguments(config_string.Split(System.Environment.NewLine.ToCharArray()));
            Validate(arguments);
            return arguments;


        }

        private static void Validate(Arguments arguments)
        {
            // An empty string from Arguments.Validate means the input is valid, and any other text
            // becomes the exception message.
            string validationResult = arguments.Validate();

            if (validationResult != "")
            {
                ThrowInvalidException("Illegal input. " + validationResult);
            }
        }

        //First state in the interpretation of the command options is to find the 
        //path to CSRH configuration file.
        private static string ParseConfigForPath(string[] args)
        {
            // With HelpWriter null the library prints nothing itself. On errors the help text is
            // built here with a custom heading and usage lines, printed to the console, and then
            // an exception follows.
            var mainparser = new CommandLine.Parser(with => with.HelpWriter = null);
            var result = mainparser.ParseArguments<ConfigOptions>(args);

            if (result.Errors.Any())
            {
                System.Console.WriteLine(
    HelpText.AutoBuild(result,
    (HelpText h) =>
    {
        h.Heading = "Hull Girder Load Adjuster " + Env.Version;
        h.AdditionalNewLineAfterOption = true;
        h.AddPreOptionsLine("This software is a component of MELVENIX Nauticus Hull.");
        h.AddPreOptionsLine("Same license as for MELVENIX Nauticus Hull is to be applied.");
        h.AddPreOptionsLine("Usage: SYDEVO --config_file=C:\\Data\\CSRH_SYDEVO.txt");

        return HelpText.DefaultParsingErrorsHandler(result, h);
    },
    e => e, verbsIndex: false, maxDisplayWidth: 80));

                ThrowInvalidException("Failed to parse -c or --config_file.");
            }
            return result.Value.ConfigFilePath;
        }

        public static Arguments ParseArguments(string[] args)
        {
            // Unlike the first pass, this one uses the library's default parser settings.
            var result = Parser.Default.ParseArguments<Arguments>(args);

            if (result.Errors.Any())
            {
                ThrowInvalidException("Failed to parse input from config file.");
            }

            return result.Value;
        }

        private static void ThrowInvalidException(string str = null)
        {
            // A null or empty message falls back to the generic text.
            throw new InvalidDataException(string.IsNullOrEmpty(str) ? "Failed to parse input data." : str);
        }


        //Removes comment lines from the input arguments so that CommandLine will accept parsing of the input,
        private static string PrepareInputArguments(string path)
        {
            // Splitting on each newline character separately can leave empty entries between \r
            // and \n, and RemovesComments drops them.
            IEnumerable<string> arguments = File.ReadAllText(path).Split(System.Environment.NewLine.ToCharArray());
            IEnumerable<string> argumentsNoCommentLines = RemovesComments(arguments);
            return string.Join(System.Environment.NewLine, argumentsNoCommentLines);
        }

        /// <summary>
        /// Cuts each line at its first //, together with the whitespace before it, and drops lines
        /// left blank. For example, "--foo=1  // note" becomes "--foo=1" and "// heading"
        /// disappears. A // inside a value is cut the same way.
        /// </summary>
        private static IEnumerable<string> RemovesComments(IEnumerable<string> optionsAsLines)
        {
            var emptyRexEx = new Regex(@"^\s*$", RegexOptions.IgnoreCase);
            var commentRexEx = new Regex(@"\s*//.*$", RegexOptions.IgnoreCase);
            var argumentsNoCommentLines = new List<string>();
            foreach (var line in optionsAsLines)
            {
                string noComment = commentRexEx.Replace(line, string.Empty);
                if (!emptyRexEx.IsMatch(noComment))
                {
                    argumentsNoCommentLines.Add(noComment);
                }
            }
            return argumentsNoCommentLines;
        }
    }
}
