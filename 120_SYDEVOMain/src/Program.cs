using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using GALDALOR.Belvara.TextLogger;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using SYDEVO.Base;
using SYDEVO.Base.CommandLine;
using SYDEVO.Base.Rules.ShearFlow;
using SYDEVO.Base.Rules.Tools;
using SYDEVO.CSRH.Rules;
using SYDEVO.CSVExporter;
using SYDEVO.FE.ObjectModel;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.FE.ObjectModel.Vessel;
using SYDEVO.RuleLoad;

namespace SYDEVO.Main
{
    /// <summary>The hull-girder load adjuster: SYDEVO --config_file=&lt;file with one option a line&gt;.</summary>
    public static class Program
    {
        /// <summary>
        /// Returns 1 when the config file cannot be parsed or the rule loads fail to load.
        /// Otherwise returns 0.
        /// </summary>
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
            // The configured precision is scaled by 0.001, so 5 becomes 0.005.
            Env.Precision = arguments.Precision * 0.001;
            Env.PrintPrecision = arguments.PrintPrecision;
            Env.Density = arguments.Density;
            // Only "true" in any letter case, with surrounding spaces ignored, turns on both the
            // new GUI mode and the adjuster.
            Env.Use_new_sydevo_gui = string.Equals(arguments.Use_new_sydevo_gui.Trim(), "true", StringComparison.OrdinalIgnoreCase);
            Env.SydevoAdjusterEnabled = Env.Use_new_sydevo_gui;
            Logger.Verbocity = arguments.Verbosity;
            // With verbosity 0, log4net is left unconfigured. Otherwise messages go to the console
            // and to SYDEVO.log, which is overwritten on each run.
            if (Logger.Verbocity != 0)
            {
                var layout = new PatternLayout("%message%newline");
                var log = new FileAppender { File = Path.GetFullPath(Path.Combine(Env.OuputPath, "SYDEVO.log")), Layout = layout, AppendToFile = false };
                // The file appender must be activated before Configure, or it has no file open.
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

            var inputFilePath = arguments.InputFilePath.Trim();
            var femDataSource = new FemDataSource(inputFilePath);
            femDataSource.ExecuteLoading();
            var feModel = new FeModel(femDataSource);
            // The outer two bulkheads bound the three holds; the two inside them bound the middle hold.
            var bulkheads = arguments.BlksPos.Select(b => double.Parse(b, CultureInfo.InvariantCulture)).OrderBy(b => b).ToArray();
            var chd = new CargoHoldDefinition(arguments.BlksPos, feModel.TransverseWebFrames, femDataSource, bulkheads[1], bulkheads[bulkheads.Length - 2], feModel.XPositions);
            var shearFlow = new ShearFlowCalculator(feModel, femDataSource, feModel.ModelData, chd.ListFramesAndBulkheads(false).Distinct().ToArray());
            var adjustments = new CardsStorage();
            var cspc = new CrossSectionPropertiesCollection();

            var stem = Path.GetFileNameWithoutExtension(inputFilePath);
            var summaryCsv = new ExporterOfCsv(Path.Combine(Env.OuputPath, $"CSRH_{stem}.csv"));
            var detailedCsv = new ExporterOfCsv(Path.Combine(Env.OuputPath, $"CSRH_{stem}_detailed.csv"));
            summaryCsv.StartExporting();
            detailedCsv.StartExporting();
            var detailedPositions = arguments.DetailedExports ? null : new MidAndFramePositionProvider(chd.ListFramesAndBulkheads(true), feModel.XPositions).GetPositions();
            var targetBulkheads = new[] { chd.CargoHoldMiddle.BulkheadFrom.Position, chd.CargoHoldMiddle.BulkheadTo.Position }.ToList();
            // The n-th load condition of the rule loads adjusts FEM load case n.
            foreach (var ruleLoad in loadDataSource.RuleLoads)
            {
                if (!femDataSource.Loads.ContainsKey(ruleLoad.Key))
                {
                    // A load condition without a matching FEM load case is only warned about, and
                    // the run goes on.
                    Logger.Warn(null, "No FEM load case {0} for load condition {1}.", ruleLoad.Key, ruleLoad.Value.Name);
                    continue;
                }

                var applier = new MainApplier(femDataSource, feModel, chd, adjustments, loadDataSource, shearFlow, arguments, ruleLoad.Key, ruleLoad.Key);
                applier.CalculateAndAdjustToRules(cspc, out var summary, out var detailed, out var feModelShearForceAtTargetBhd);
                summaryCsv.WriteHeaders(summary.Cast<IExporterBase>().ToList());
                summaryCsv.WriteResults(summary);
                detailedCsv.WriteHeaders(detailed.Cast<IExporterBase>().ToList());
                detailedCsv.WriteDetailResults(detailed, targetBulkheads, feModelShearForceAtTargetBhd, detailedPositions);
            }
            // Both CSV files are stopped before any FEM file is written.
            summaryCsv.StopExporting();
            detailedCsv.StopExporting();

            if (IsYes(arguments.ExportFem))
            {
                // The adjustments are copied into the writer first, so the adjusted FEM file
                // contains them.
                adjustments.CopyTo(femDataSource.Writer);
                FemExporter.ExportFemFile(FemFileNameBuilder.GetAdjustedFemFilePath(inputFilePath), femDataSource);
            }
            if (IsYes(arguments.ExportLoadsFem))
            {
                FemExporter.ExportFemFile(FemFileNameBuilder.GetLoadsFemFilePath(inputFilePath), adjustments);
            }
            // The node position file is written on every successful run, whatever the export
            // options.
            FemExporter.ExportNodePositionFile(FemFileNameBuilder.GetNodePositionFilePath(inputFilePath), adjustments, femDataSource);
            return 0;
        }

        /// <summary>
        /// Accepts "yes" in any letter case, with spaces trimmed. Null counts as no.
        /// </summary>
        private static bool IsYes(string option)
        {
            return string.Equals(option?.Trim(), "yes", StringComparison.OrdinalIgnoreCase);
        }
    }
}
