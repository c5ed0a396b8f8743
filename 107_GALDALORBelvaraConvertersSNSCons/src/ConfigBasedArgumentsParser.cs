using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace GALDALOR.Belvara.Converters.Common.Services.CommandLineParsing
{
    /// <summary>
    /// Command-line parser that can take its arguments from a configuration file: "-c path" (or
    /// -C, -conf, -CONF) names a text file whose arguments, with "//" comments removed, are parsed
    /// in place of the command line; other command-line arguments follow them.
    /// </summary>
    public abstract class ConfigBasedArgumentsParser
    {
        private static readonly Regex ArgumentToken = new Regex("\"([^\"]*)\"|(\\S+)");

        /// <summary>Path of the configuration file given on the command line, if any.</summary>
        public string InputToConfigPath { get; set; }

        /// <summary>Parses the arguments (or the configuration file they name) and returns the
        /// summary that <see cref="ParseForParams"/> builds.</summary>
        public string ParseArgs(string[] args)
        {
            var rest = new List<string>();
            InputToConfigPath = null;
            var configOption = new OptionSet { { "c=|C=|conf=|CONF=", m => InputToConfigPath = m } };
            try
            {
                rest = configOption.Parse(args ?? Array.Empty<string>());
            }
            catch (OptionException e)
            {
                throw new ArgumentException("Problem with parsing input parameters : " + e.Message);
            }

            if (string.IsNullOrEmpty(InputToConfigPath))
            {
                return ParseForParams(rest);
            }

            if (!File.Exists(InputToConfigPath))
            {
                throw new ArgumentException($"Configuration file {InputToConfigPath} does not exist");
            }
            return ParseForParams(ReadConfigArguments(InputToConfigPath).Concat(rest).ToList());
        }

        protected abstract string ParseForParams(IEnumerable<string> args);

        /// <summary>Splits the file into arguments; text from "//" to the end of a line is a
        /// comment, and double quotes keep a value with blanks together.</summary>
        public static IList<string> ReadConfigArguments(string path)
        {
            var result = new List<string>();
            foreach (string rawLine in File.ReadAllLines(path))
            {
                int comment = rawLine.IndexOf("//", StringComparison.Ordinal);
                string line = comment >= 0 ? rawLine.Substring(0, comment) : rawLine;
                foreach (Match m in ArgumentToken.Matches(line))
                {
                    result.Add(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value);
                }
            }
            return result;
        }
    }
}
