using SYDEVO.Base;
using SYDEVO.Base.CommandLine;
using SYDEVO.CSVExporter;
using SYDEVO.Main;
using SYDEVO.RuleLoad;

namespace Sydevo.Tests;

public class SydevoTests
{
    /// <summary>
    /// The trailing "//" text checks that comments after an option are stripped.
    /// </summary>
    private static string[] ConfigLines(string dir) => new[]
    {
        "// SYDEVO case",
        $"--fem={Path.Combine(dir, "model.FEM")}",
        $"--rule_loads={Path.Combine(dir, "loads.xml")}   // targets from the hull application",
        "--hold=Midship",
        "--blk=12.5 40 67.5",
        "--z_r=8.5",
        $"--output_path={Path.Combine(dir, "out")}",
    };

    [Test]
    public void Program_ReadsConfigWithComments_AndLoadsRuleTargets()
    {
        var dir = SydevoCase.NewFolder();
        SydevoCase.WriteRuleLoads(dir);
        var cfg = SydevoCase.WriteConfig(dir, ConfigLines(dir));

        var arguments = InputParser.ParseInputFile(new[] { "-c", cfg });
        // The block positions stay strings, as written in the config.
        Assert.That(arguments.BlksPos, Is.EqualTo(new[] { "12.5", "40", "67.5" }));
        Assert.That(arguments.Zr, Is.EqualTo(8.5));
        Assert.That(arguments.CargoHoldRegion, Is.EqualTo(CargoHoldRegion.Midship));

    }

    [Test]
    public void Program_MissingRequiredOption_Fails()
    {
        var dir = SydevoCase.NewFolder();
        SydevoCase.WriteRuleLoads(dir);
        var cfg = SydevoCase.WriteConfig(dir, ConfigLines(dir).Where(l => !l.StartsWith("--z_r")).ToArray());

        Assert.Throws<InvalidDataException>(() => InputParser.ParseInputFile(new[] { "-c", cfg }));
        // Main reports the same failure as exit code 1 instead of throwing.
        Assert.That(Program.Main(new[] { "-c", cfg }), Is.EqualTo(1));
    }

    private static Arguments ParsedArguments(string dir) =>
        InputParser.ParseInputFile(new[] { "-c", SydevoCase.WriteConfig(dir, ConfigLines(dir)) });

    [Test]
    public void RuleLoads_GiveOneRecordPerLoadConditionWithTargets()
    {
        var dir = SydevoCase.NewFolder();
        SydevoCase.WriteRuleLoads(dir);
        var source = new LoadDataSource(ParsedArguments(dir));

        Assert.That(source.ExecuteLoading(), Is.True);

        Assert.That(source.RuleLoads.Keys, Is.EqualTo(new[] { 1 }));
        var load = source.RuleLoads[1];
        Assert.That(load.Name, Is.EqualTo("LC1"));
        Assert.That(load.VsfAdjust, Is.EqualTo(VsfAdjust.YesFwd));
        // Targets are stored in N, so 100 kN gives 100_000. The aft target is read even though it
        // is set to Never.
        Assert.That(load.QtargFwdForPositiveQ, Is.EqualTo(100_000));
        Assert.That(load.QtargAftForNegativeQ, Is.EqualTo(-90_000));
        Assert.That(load.VsfFwdTargetPos, Is.EqualTo(40));
        // Vertical bending moments are stored with reversed sign in N·m.
        Assert.That(load.GetVbmTargetsOnPositions()[30], Is.EqualTo(-2_000_000));

        var loader = new RuleLoader();
        loader.LoadXml(Path.Combine(dir, "loads.xml"));
        var console = new StringWriter();
        // Console.Out is restored in finally so a failing print cannot leave later output in the
        // StringWriter.
        var previous = Console.Out;
        Console.SetOut(console);
        try { loader.PrintLoadToConsole(); } finally { Console.SetOut(previous); }
        // LC2 is printed even though it has no targets, while RuleLoads holds only LC1.
        Assert.That(console.ToString(), Does.Contain("LOAD: 1").And.Contain("LOAD: 2").And.Contain("Description: Ballast"));
    }

    [Test]
    public void RuleLoads_BadInputIsRefused()
    {
        var dir = SydevoCase.NewFolder();
        // A length unit of cm is refused with NotSupportedException.
        SydevoCase.WriteRuleLoads(dir, lengthUnit: "cm");
        var arguments = ParsedArguments(dir);

        Assert.Throws<NotSupportedException>(() => new LoadDataSource(arguments).ExecuteLoading());

        // Rewrites the same loads.xml, so the parsed arguments still point at it. Three shear
        // targets are refused.
        SydevoCase.WriteRuleLoads(dir, verticalShearTargets: 3);
        Assert.Throws<InvalidDataException>(() => new LoadDataSource(arguments).ExecuteLoading());
    }

    [Test]
    public void Vessel_ReadsPrincipalDimensionsAndWebFrames()
    {
        var dir = SydevoCase.NewFolder();
        var legacy = SydevoCase.Write(dir, "ship.xml",
            "<Ship><CVesselPrincipleDataAttr><mLrule>195</mLrule><mLpp>200</mLpp><mB>32</mB><mD>18</mD><mT>12</mT></CVesselPrincipleDataAttr></Ship>");
        var vessel = new Vessel(legacy, false);
        Assert.That((vessel.Lrule, vessel.Lpp, vessel.B, vessel.D, vessel.T), Is.EqualTo((195d, 200d, 32d, 18d, 12d)));
        // With Lpp 200 and Lrule 195, x = 100 in the model maps to 95.
        Assert.That(Env.ModelToRule(vessel, 100), Is.EqualTo(95));

        // Lengths are in mm, so 200000 reads as 200 and 40000 as 40.
        var newGui = SydevoCase.Write(dir, "gui.xml", """
            <Root><ModelUnits length="mm"/>
              <HullGirderLoadAdjuster mlrule="195000" mlpp="200000">
                <x_positons_of_transverse_members>
                  <row distance_from_ap="40000" type="webframe"/><row distance_from_ap="45000" type="bulkhead"/>
                </x_positons_of_transverse_members>
              </HullGirderLoadAdjuster></Root>
            """);
        // The flag is static, so it is reset in finally to keep other tests on the default.
        Env.Use_new_sydevo_gui = true;
        try
        {
            vessel = new Vessel(newGui, true);
        }
        finally
        {
            Env.Use_new_sydevo_gui = false;
        }
        Assert.That(vessel.Lpp, Is.EqualTo(200));
        Assert.That(vessel.WebframePositionsNewGui, Is.EqualTo(new[] { 40d }));
        Assert.That(vessel.WebframeAndBhdPositionsNewGui, Is.EqualTo(new[] { 40d, 45d }));
        // The same file is refused when the second argument is false.
        Assert.Throws<ShipDataXmlIncorrectFormat>(() => new Vessel(newGui, false));
    }

    private sealed class Column : IExporter<double, double>
    {
        public IDictionary<double, double> Values { get; set; } = new Dictionary<double, double>();
        public int LoadCaseNumber { get; init; }
        public string Name { get; set; }
    }

    [Test]
    public void CsvExport_WritesHeaderOnceAndMarksMissingValues()
    {
        var path = Path.Combine(SydevoCase.NewFolder(), "summary.csv");
        var q = new Column { LoadCaseNumber = 3, Name = "Q_fem", Values = { [10] = 1.5, [20] = 2.5 } };
        var m = new Column { LoadCaseNumber = 3, Name = "M_fem", Values = { [10] = 7 } };
        var exporter = new ExporterOfCsv(path);

        exporter.StartExporting();
        exporter.WriteHeaders(new List<IExporterBase> { q, m });
        // The repeated call must not write the header a second time.
        exporter.WriteHeaders(new List<IExporterBase> { q, m });
        exporter.WriteResults(new List<IExporter<double, double>> { q, m });
        exporter.StopExporting();

        // There is one row per key. M_fem has no value at 20, so =NA() fills it, and every row
        // ends in ';'.
        Assert.That(File.ReadAllLines(path), Is.EqualTo(new[] { "LLC;Q_fem;M_fem;", "3;1.5;7;", "3;2.5;=NA();" }));
    }
}
