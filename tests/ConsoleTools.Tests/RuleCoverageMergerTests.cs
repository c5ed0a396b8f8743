/*
 * Runs the RuleCoverageMerger program on small generated .meta files and checks its CSV, HTML and
 * printed output. Each file holds the single rulebase Plating with two rules whose Executed flags
 * a test picks, so every merged flag can be worked out by hand.
 */
using System.Reflection;

namespace ConsoleTools.Tests;

public class RuleCoverageMergerTests
{
    private static readonly Assembly Merger = Assembly.Load("RuleCoverageMerger");

    /// <summary>
    /// bool.ToString gives "True", so it is lowered to the XML form "true"; the revision R1
    /// reappears in the output file names Coverage_R1.csv and Coverage_R1.html.
    /// </summary>
    private static void WriteMeta(string path, string vessel, bool firstExecuted, bool secondExecuted) =>
        File.WriteAllText(path, $"""
            <SerializableRulebases GlobalRevisionName="R1" VesselName="{vessel}">
              <Rulebases>
                <SerializableRulebase RulebaseName="Plating">
                  <Rules>
                    <SerializableRule Name="MinThickness_OK" Executed="{firstExecuted.ToString().ToLower()}" />
                    <SerializableRule Name="Buckling_OK" Executed="{secondExecuted.ToString().ToLower()}" />
                  </Rules>
                </SerializableRulebase>
              </Rulebases>
            </SerializableRulebases>
            """);

    [Test]
    public void RuleExecutedInOneRun_CountsAsExecutedInMergedReport()
    {
        var input = ProgramRunner.NewFolder();
        var output = Path.Combine(input, "out");
        WriteMeta(Path.Combine(input, "Proj_A.meta"), "A", true, false);
        WriteMeta(Path.Combine(input, "Proj_B.meta"), "B", false, false);

        ProgramRunner.Run(Merger, input, input, output, "Coverage", "Proj", "extended", "csv");

        var csv = File.ReadAllLines(Path.Combine(output, "Coverage_R1.csv"));
        // Rows read rulebase;rule;merged;run A;run B: MinThickness_OK ran only in A, giving
        // True;True;False, while Buckling_OK ran in neither, so the HTML counts 1 of 2 rules.
        Assert.That(csv, Does.Contain("Plating;MinThickness_OK;True;True;False"));
        Assert.That(csv, Does.Contain("Plating;Buckling_OK;False;False;False"));
        Assert.That(File.ReadAllText(Path.Combine(output, "Coverage_R1.html")), Does.Contain("Executed 1 of 2 rules"));
    }

    [Test]
    public void ExtendedReport_EachRunsColumnKeepsItsOwnFlags()
    {
        var input = ProgramRunner.NewFolder();
        var output = Path.Combine(input, "out");
        WriteMeta(Path.Combine(input, "Proj_A.meta"), "A", false, false);
        WriteMeta(Path.Combine(input, "Proj_B.meta"), "B", true, false);

        ProgramRunner.Run(Merger, input, input, output, "Coverage", "Proj", "extended", "csv");

        // With A false and B true the merged flag is still True, and each run's column keeps its
        // own flag, A's before B's.
        Assert.That(File.ReadAllLines(Path.Combine(output, "Coverage_R1.csv")), Does.Contain("Plating;MinThickness_OK;True;False;True"));
    }

    [Test]
    public void FewerThanFourArguments_PrintsUsage()
    {
        // Only three program arguments follow the folder, one short of the four the merger needs.
        var text = ProgramRunner.Run(Merger, ProgramRunner.NewFolder(), "in", "out", "name");
        Assert.That(text, Does.StartWith("Usage:"));
    }

    [Test]
    public void NoMetaFileOfTheProject_IsReported()
    {
        var input = ProgramRunner.NewFolder();
        // The input folder is empty, so no file name contains the project name Proj.
        var text = ProgramRunner.Run(Merger, input, input, Path.Combine(input, "out"), "Coverage", "Proj");
        Assert.That(text, Does.Contain("No meta files with name containing project name found."));
    }
}
