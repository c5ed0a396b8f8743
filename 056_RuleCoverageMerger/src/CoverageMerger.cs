/*
 * Builds rule coverage reports by reading serialized .meta results from a directory tree and
 * merging them per global revision. Execute collects every matching report, groups them by
 * GlobalRevisionName and hands each group to GenerateReport. GenerateReport folds all rulebases
 * and rules of a group into one new report, where a rule counts as executed if any input executed
 * it. The merged report is then written as HTML, optionally with CSV, through
 * RulebaseReportHelper; in extended mode the raw group is passed along too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDALOR.ShipRules.Common.Model.RulebaseReport;
using GALDALOR.ShipRules.Common.Model.RulebaseReport.SerializableRules;

namespace RuleCoverageMerger
{
    public class CoverageMerger
    {
        public void Execute(string inputPath, string outputPath, string fileName, string projectName, bool extendedOutput = false, bool createCsv = false)
        {
            // One report is written per revision: with three meta files, two of revision R1 and
            // one of R2, this yields fileName_R1.html merged from two reports and fileName_R2.html
            // from one. GroupBy keeps the first-seen order of revisions and never yields an empty
            // group.
            foreach (var r in GatherReports(inputPath, projectName).GroupBy(l => l.GlobalRevisionName))
            {
                GenerateReport(r.ToList(), outputPath, fileName, extendedOutput, createCsv);
            }
        }

        private static IEnumerable<SerializableRulebases> GatherReports(string inputPath, string projectName)
        {
            List<SerializableRulebases> output = new List<SerializableRulebases>();
            // The project filter is a case-sensitive substring test on the full path, so a match
            // in any directory name counts, not only in the file name.
            List<string> metaFiles = Directory.GetFiles(inputPath, "*.meta", SearchOption.AllDirectories).Where(f => f.Contains(projectName)).ToList();
            if (metaFiles.Count > 0)
            {
                RulebaseSerializationHelper serializationHelper = new RulebaseSerializationHelper();
                output.AddRange(metaFiles.Select(serializationHelper.DeserializeToObject));

                return output;
            }

            // An empty search ends the run here with an exception instead of writing an empty
            // report.
            throw new NullReferenceException("No meta data found in given directory: " + inputPath);
        }

        private static void GenerateReport(List<SerializableRulebases> rulebases, string path, string fileName, bool extended = false, bool createCsv = false)
        {
            // A new report named after the first of each revision group is the merge target;
            // every report, the first too, is added to it by copy, so no input report changes.
            bool first = true;
            SerializableRulebases output = null;

            foreach (SerializableRulebases inpSerRulbs in rulebases)
            {
                if (first)
                {
                    output = new SerializableRulebases { GlobalRevisionName = inpSerRulbs.GlobalRevisionName, VesselName = inpSerRulbs.VesselName };
                    first = false;
                }

                foreach (SerializableRulebase inpSerRulb in inpSerRulbs.Rulebases)
                {
                    // Rulebases are matched by exact, case-sensitive name; because the search runs
                    // over the merged list, duplicate names within a single input are merged as
                    // well.
                    SerializableRulebase outSerRulb =
                        output.Rulebases.FirstOrDefault(r => r.RulebaseName.Equals(inpSerRulb.RulebaseName));

                    if (outSerRulb is not null)
                    {
                        foreach (SerializableRule inpRule in inpSerRulb.Rules)
                        {
                            SerializableRule outRule =
                                outSerRulb.Rules.FirstOrDefault(r => r.Name.Equals(inpRule.Name));

                            if (outRule is not null)
                            {
                                // Coverage is the logical OR over all inputs: false in one report
                                // and true in another gives true, and once true it stays true
                                // whatever the order of the reports.
                                outRule.Executed = outRule.Executed || inpRule.Executed;
                            }
                            else
                            {
                                // Rules or rulebases unknown to the target are added as copies,
                                // so later merges flip Executed only in the merged report.
                                outSerRulb.Rules.Add(new SerializableRule { Name = inpRule.Name, Executed = inpRule.Executed });
                            }
                        }
                    }
                    else
                    {
                        output.Rulebases.Add(new SerializableRulebase { RulebaseName = inpSerRulb.RulebaseName, Rules = inpSerRulb.Rules.Select(r => new SerializableRule { Name = r.Name, Executed = r.Executed }).ToList() });
                    }
                }
            }

            if (output is null)
            {
                throw new NullReferenceException("Output collection is null!");
            }

            RulebaseReportHelper aggregator = new RulebaseReportHelper();
            if (extended)
            {
                // The extended report also gets the unmerged list for its per-vessel columns.
                aggregator.GenerateExtendedReportWithAggregatedRules(Path.Combine(path, fileName + "_" + output.GlobalRevisionName + ".html"), output, rulebases, createCsv);
            }
            else
            {
                // The file name joins the base name and the revision, e.g. CoverageReport and R1
                // give CoverageReport_R1.html in the output directory.
                aggregator.GenerateReportWithAggregatedRules(Path.Combine(path, fileName + "_" + output.GlobalRevisionName + ".html"), output, createCsv);
            }
        }
    }
}
