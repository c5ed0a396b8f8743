/*
 * Turns a program's argument array into a job name and a set of switches. TryParse takes a leading
 * argument that starts with neither '/' nor '-' as the job name. It rewrites '/name' switches to
 * '--name' and hands the rest to the CommandLine library's Parser for CommandLineOptions, copying
 * the values into read-only properties. The raw arguments and any parse errors are kept on the
 * instance, so FormatErrorMessage must be called after TryParse on the same object. By default it
 * lists each offending argument followed by the help text of the matching option.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using CommandLine;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
namespace GALDALOR.Belvara.Manager.Model
{
    public class CommandLineParser
    {
        #region fields
        /// <summary>
        /// Raw arguments as given, job name included; error messages search these, not the
        /// rewritten ones.
        /// </summary>
        private string[] _parameters;
        /// <summary>
        /// Stays null when TryParse gets no arguments, which the default formatter turns into an
        /// empty message.
        /// </summary>
        private IEnumerable<Error> _errors;
        #endregion

        #region constructor
        /// <summary>
        /// Private, so instances come only from TryParse; Timeout starts at -1 and Run at false,
        /// the values kept when no arguments are given.
        /// </summary>
        private CommandLineParser()
        {
            JobName = string.Empty;
            CommandInputFile = string.Empty;
            Batch = false;
            IsNew = false;
            Timeout = -1;
        }
        #endregion

        #region properties
        public string JobName { get; private set; }
        public bool Batch { get; private set; }
        public bool IsNew { get; private set; }
        public bool Run { get; private set; }
        public string CommandInputFile { get; private set; }
        public long Timeout { get; private set; }
        #endregion

        #region Public Methods
        public static bool TryParse(string[] args, out CommandLineParser parser)
        {
            // The instance is handed out before any parsing, so callers get one even when TryParse
            // returns false.
            parser = new CommandLineParser {_parameters = args};
            if (!args.Any())
            {
                return true;
            }

            // Unknown switches are skipped rather than failing, names match in any case, "--" ends
            // the switches, and numbers such as the timeout are read in invariant culture.
            var defaultSetting = new Action<ParserSettings>(setting =>
            {
                setting.HelpWriter = Console.Error;
                setting.IgnoreUnknownArguments = true;
                setting.CaseSensitive = false;
                setting.EnableDashDash = true;
                setting.ParsingCulture = CultureInfo.InvariantCulture;
            });

            var newArgs = args;
            // A job name is only recognized in first position; for example "Nightly /run" gives
            // JobName "Nightly" and parses just "--run".
            if (IsJobNameOrFolder(args[0]))
            {
                parser.JobName = args[0].Trim();
                newArgs = args.Skip(1).ToArray();
            }
            var parserResult = new Parser(defaultSetting).ParseArguments<CommandLineOptions>(ReplaceSlashWithDash(newArgs));
            parser._errors = parserResult.Errors;
            parser.CommandInputFile = parserResult.Value.CommandInputFile.Trim();
            parser.Batch = parserResult.Value.Batch;
            parser.Run = parserResult.Value.Run;
            parser.Timeout = parserResult.Value.Timeout;
            parser.IsNew = parserResult.Value.New;
            return parserResult.Errors == null || !parserResult.Errors.Any();
        }

        public string FormatErrorMessage(IParserErrorFormat formatter = null)
        {
            // The stored errors and original arguments go to the formatter; with no formatter
            // given the default one is used.
            return (formatter ?? new DefaultErrorFormatter()).FormatError(_errors, _parameters);
        }

        #endregion

        #region Internal Class
        /// <summary>
        /// This is default class for error formatter.
        /// </summary>
        private class DefaultErrorFormatter : IParserErrorFormat
        {
            public string FormatError(IEnumerable<Error> errors, string[] args)
            {
                if (errors == null) return string.Empty;
                // Reuses the sequence when it is already a list, so it is enumerated only once.
                var errorList = errors as IList<Error> ?? errors.ToList();
                if (!errorList.Any())
                {
                    return string.Empty;
                }
                
                var result = string.Empty;
                var help = string.Empty;
                foreach (var error in errorList)
                {
                    if (error is NamedError err)
                    {
                        // The first original argument that contains the option name in any case is
                        // taken as the culprit; an error with no such argument adds nothing.
                        var parameter =
                            args.FirstOrDefault(x => x.IndexOf(err.NameInfo.NameText, StringComparison.InvariantCultureIgnoreCase) >= 0);
                        if (parameter != null)
                        {
                            result = result + parameter + "\r\n";
                            var instruction = GetHelpText(err.NameInfo.NameText);
                            help = help + err.NameInfo.NameText + " - " + instruction + "\r\n";
                        }
                    }

                    if (error is TokenError err1)
                    {
                        var parameter =
                            args.FirstOrDefault(x => x.IndexOf(err1.Token, StringComparison.InvariantCultureIgnoreCase) >= 0);
                        if (parameter != null)
                        {
                            result = result + parameter + "\r\n";
                            help = help + err1.Token + " - " + GetHelpText(err1.Token) + "\r\n";
                        }
                    }
                }

                // Errors of other kinds are skipped, so the result may hold only the
                // "Instruction:" header with nothing under it.
                return result + "\r\nInstruction:\r\n" + help;
            }

            private static string GetHelpText(string propertyName)
            {
                // Looks up the option property by name ignoring case; when no such property exists
                // the help text is empty.
                var property = typeof(CommandLineOptions).GetProperty(propertyName, StringComparison.InvariantCultureIgnoreCase);
                return property != null
                    ? ((OptionAttribute)property.GetCustomAttributes(typeof(OptionAttribute), true)[0]).HelpText
                    : string.Empty;
            }
        }
        #endregion

        #region Private Methods
        private static string[] ReplaceSlashWithDash(params string[] args)
        {
            var result = new string[args.Count()];
            for (var i = 0; i < args.Count(); i++)
            {
                // Only the leading "/" of a switch is replaced, so "/run" becomes "--run" and
                // "/timeout=9" "--timeout=9", while paths such as "C:/x" or "/tmp/x.js" are kept.
                result[i] = args[i].StartsWith("/") && args[i].Split('=')[0].LastIndexOf('/') == 0 ? "--" + args[i].Substring(1) : args[i];
            }
            return result;
        }

        private static bool IsJobNameOrFolder(string arg)
        {
            // An empty or all-blank argument gives '\0' and is taken as an empty job name.
            var firstChar = arg.TrimStart().FirstOrDefault();
            // For example "C:\jobs" counts as a job name while " -x" does not, since leading
            // blanks are trimmed first.
            return firstChar != '/' && firstChar != '-';
        }
        #endregion
    }
}
