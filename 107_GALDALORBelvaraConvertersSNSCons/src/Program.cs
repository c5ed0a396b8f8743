/*
 * Console entry point: parses and checks the arguments, runs the conversion with logging, releases
 * licences, and turns the outcome into the process exit code. Argument failures end the process at
 * once with exit code -1, after logging to an emergency log or to standard error. Logging follows
 * a fixed order: the container is built, the log4net.config beside the assembly is copied to the
 * temp folder with the chosen log path, and only then is the logger started. The final status
 * comes from the logger's error and warning counts, or from a caught exception.
 */
using System;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Converters.Common;
using GALDALOR.Belvara.Converters.Common.Services.ConversionArguments;
using GALDALOR.Belvara.Converters.Common.Services.Licensing;
using GALDALOR.Belvara.Converters.Common.Services.Logging;
using GALDALOR.Belvara.Converters.Services.Versioning;
using System.Reflection;
using System.Xml;
using System.ComponentModel;

namespace GALDALOR.Belvara.Converters.SNS.Console
{
    public class Program
    {
        public static int Main(string[] args)
        {
            string argSummary;
            // ValidateAndParse either returns complete arguments or ends the process, so no null
            // check follows.
            Arguments arguments = ValidateAndParse(args, out argSummary);
            var exitStatus = PerformConversion(arguments, argSummary);

            // Reached after every conversion outcome, including failures, because
            // PerformConversion catches exceptions thrown by the conversion.
            BelvaraConvertersLicenseManager.ReleaseAllLicenses();

            // The enum's underlying value is used directly as the exit code.
            return (int) exitStatus;
        }

        private static void LogStatus(LoggerBase logger, ProgramExitStatus programExitStatus)
        {
            switch (programExitStatus)
            {
                case ProgramExitStatus.Ok:
                    logger.Info(null, "Conversion successful.");
                    break;
                case ProgramExitStatus.OkWithWarnings:
                    logger.Info(null, "Conversion successful but with warnings. Warnings count: {0}", logger.WarnCount);
                    break;
                case ProgramExitStatus.OkWithErrors:
                    logger.Error(null, "Conversion failed. Errors count: {0}", logger.ErrorCount);
                    break;
                case ProgramExitStatus.OkWithWarningsAndErrors:
                    logger.Warn(null, "Conversion finished but with errors. Number of errors: {0}. Number of warnings: {1}.", logger.ErrorCount, logger.WarnCount);
                    break;
                default:
                    // Only reached for a value outside the four handled statuses.
                    throw new ArgumentOutOfRangeException("Such exist status is not supported.");
            }
        }

        private static ProgramExitStatus PerformConversion(Arguments arguments, string argSummary)
        {
            // Stays null if InitLogger fails. In that case errors go to standard error and no
            // final status is logged.
            LoggerBase logger = null;
            var exitStats = ProgramExitStatus.Ok;
            try
            {
                IStyler styler;
                logger = InitLogger(arguments.LogPath, out styler);
                LogBasicInfo(logger);
                logger.Info(null, argSummary);
                PerformConversion(arguments, logger, styler);

                // Any error makes the run OkWithWarningsAndErrors, even with no warnings, while
                // OkWithErrors is left for runs that threw. For example, 0 errors and 3 warnings
                // gives OkWithWarnings.
                if (logger.ErrorCount != 0)
                {
                    exitStats = ProgramExitStatus.OkWithWarningsAndErrors;
                }
                else if (logger.WarnCount != 0)
                {
                    exitStats = ProgramExitStatus.OkWithWarnings;
                }
            }
            catch (LicenseException e)
            {
                LogError("License check failed: " + e.Message, logger);
                exitStats = ProgramExitStatus.OkWithErrors;
            }
            catch (Exception e)
            {
                LogError("An unhandled problem appeared: " + e.Message, logger);
                exitStats = ProgramExitStatus.OkWithErrors;
            }

            if (logger != null)
            {
                LogStatus(logger, exitStats);
            }
            // Shutdown comes after the status line has been logged.
            logger?.Shutdown();
            return exitStats;
        }

        private static void LogBasicInfo(LoggerBase logger)
        {
            logger.Info(null, "Belvara Converters " + AppIdentity.VersionAsString);
        }

        private static Arguments ValidateAndParse(string[] args, out string argSummary)
        {
            string summary = String.Empty;
            ArgumentsParser arguments = null;
            try
            {
                arguments = ParseArguments(args, out summary);
                ArgumentsValidator.ValidateArguments(arguments);
            }
            catch (Exception e)
            {
                try
                {
                    var parsedArguments = arguments?.GetParsedArguments();
                    // The emergency log location is derived from whatever input path was parsed,
                    // which may be null when parsing itself failed.
                    var logPath = DefaultArguments.GetEmergencyLogPath(parsedArguments?.InputPath);
                    IStyler styler;
                    var logger = InitLogger(logPath, out styler);
                    logger.Error(null, e.Message);

                    // Environment.Exit ends the process with code -1, so neither branch returns to
                    // the lines below.
                    StopOnFail();
                }
                catch (Exception exception)
                {
                    System.Console.Error.WriteLine("Logging to a file failed. Details: {0}. \r\nSource of the problem: \"{1}\"", exception.Message, e.Message);
                    StopOnFail();
                }
            }

            argSummary = summary;

            // Reached only on success, so arguments is not null here.
            return arguments.GetParsedArguments();
        }

        private static void StopOnFail()
        {
            Environment.Exit(-1);
        }

        private static void LogError(string message, GALDALOR.Belvara.Converters.Common.Services.Logging.LoggerBase logger)
        {
            if (logger != null)
            {
                logger.Error(null, message);
            }
            else
            {
                System.Console.Error.WriteLine(message);
            }
        }

        private static LoggerBase InitLogger(string logPath, out IStyler styler)
        {
            LoggerBase logger;

            // The container is built first, which constructs the Logger with the temp config path.
            // The config file is then written to that path, and Start runs last with the updated
            // file in place.
            ResolveIoC(out styler, out logger);

            UpdatePathInLog4NetConfigurationFile(logPath);

            logger.Start();
            return logger;
        }

        private static ArgumentsParser ParseArguments(string[] args, out string argumentSummary)
        {
            var arguments = new ArgumentsParser();
            argumentSummary = arguments.ParseArgs(args);
            return arguments;
        }

        private static void ResolveIoC(out IStyler styler, out LoggerBase logger)
        {
            new Bootstrapper().Run();

            styler = ServiceContainer.Current.Resolve<IStyler>();
            logger = ServiceContainer.Current.Resolve<LoggerBase>();
            logger.Verbosity = 2;
        }

        private static void PerformConversion(Arguments arguments, LoggerBase logger, IStyler styler)
        {
            var command = new ConvertCommand(logger, styler);
            command.Execute(arguments);
        }

        private static void UpdatePathInLog4NetConfigurationFile(string logPath)
        {
            var pathToConfigFile = System.IO.Path.Combine(
                System.IO.Path.GetDirectoryName(Assembly.GetAssembly(typeof(Program)).Location),
                "log4net.config");
            
            var doc = new XmlDocument();
            // log4net.config is read from the assembly's folder, and the value attribute of each
            // "file" element is replaced.
            doc.Load(pathToConfigFile);
            var list = doc.GetElementsByTagName("file");
            foreach (XmlNode node in list)
            {
                // A relative path is joined to the current directory. Path.Combine returns an
                // absolute second argument unchanged, so repeating this for each element does not
                // stack folders.
                logPath = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), logPath);
                node.Attributes["value"].Value = logPath;
            }

            string newPath = GetPathToLog4NetConfig();

            // The edited copy goes to the temp folder and the file beside the assembly stays
            // unchanged. Bootstrapper builds its Logger from this same path through
            // GetPathToLog4NetConfig.
            doc.Save(newPath);
        }

        public static string GetPathToLog4NetConfig()
        {
            return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sns_log4net.config");
        }
    }
}
