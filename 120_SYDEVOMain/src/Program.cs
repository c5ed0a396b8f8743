using System;
using System.IO;
using System.Reflection;
using GALDALOR.Belvara.TextLogger;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using SYDEVO.Base;
using SYDEVO.Base.CommandLine;
using SYDEVO.RuleLoad;

namespace SYDEVO.Main
{
    /// <summary>The hull-girder load adjuster: SYDEVO --config_file=&lt;file with one option a line&gt;.</summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Arguments arguments;
            try
            {
                arguments = InputParser.ParseInputFile(args);
            }
            catch (InvalidDataException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }

            Env.OuputPath = arguments.OutputPath;
            Env.Offset = arguments.Offset;
            Env.Precision = arguments.Precision * 0.001;
            Env.PrintPrecision = arguments.PrintPrecision;
            Env.Use_new_sydevo_gui = string.Equals(arguments.Use_new_sydevo_gui.Trim(), "true", StringComparison.OrdinalIgnoreCase);
            Env.SydevoAdjusterEnabled = Env.Use_new_sydevo_gui;
            Logger.Verbocity = arguments.Verbosity;
            if (Logger.Verbocity != 0)
            {
                var layout = new PatternLayout("%message%newline");
                var log = new FileAppender { File = Path.GetFullPath(Path.Combine(Env.OuputPath, "SYDEVO.log")), Layout = layout, AppendToFile = false };
                log.ActivateOptions();
                BasicConfigurator.Configure(LogManager.GetRepository(Assembly.GetExecutingAssembly()), new ConsoleAppender { Layout = layout }, log);
            }

            foreach (var line in Env.GetProgramIdentificationStrings())
            {
                Logger.Info(null, line);
            }

            // The new GUI keeps the vessel's lengths and web frames in the rule-load file.
            if (Env.Use_new_sydevo_gui)
            {
                Env.Vessel = new Vessel(arguments.RuleLoadFile.Trim(), true);
            }
            else if (!string.IsNullOrWhiteSpace(arguments.ShipFilePath))
            {
                Env.Vessel = new Vessel(arguments.ShipFilePath.Trim(), false);
            }

            var loadDataSource = new LoadDataSource(arguments);
            if (!loadDataSource.ExecuteLoading())
            {
                Logger.Error(null, "Failed to load rule loads from {0}", arguments.RuleLoadFile);
                return 1;
            }

            Logger.Info(null, "{0} load conditions with targets read.", loadDataSource.RuleLoads.Count);
            Logger.Info(null, "The FE model, the rule adjustment and the FEM export are not joined in this build; stopping after the rule loads.");
            return 0;
        }
    }
}
