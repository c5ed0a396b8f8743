using SYDEVO.Base;
using SYDEVO.Base.Rules.ShearFlow;
using SYDEVO.Base.Rules.Tools;
using SYDEVO.CSRH.Rules;
using SYDEVO.FE.ObjectModel;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.Main;

namespace Sydevo.Tests;

/// <summary>The adjuster on the box girder case (BoxGirderFem) with the rule loads of SydevoCase.</summary>
public class SydevoAdjusterTests
{
    /// <summary>
    /// The dimensions match the girder: 80 m long, 20 m wide and 10 m deep.
    /// </summary>
    private const string Ship =
        "<Ship><CVesselPrincipleDataAttr><mLrule>80</mLrule><mLpp>80</mLpp><mB>20</mB><mD>10</mD><mT>6</mT></CVesselPrincipleDataAttr></Ship>";

    /// <summary>Runs SYDEVO on the case; the forward shear targets (entries 1, 2) and the aft ones (3, 4) get the given flags.</summary>
    private static string Run(string hold = "Midship", string torsion = "Always", string forwardShear = "Always", string aftShear = "Never", string fem = null,
        string extraTargets = "")
    {
        var dir = SydevoCase.NewFolder();
        // Torsion target of 500 at x = 40, next to the two rule shear targets at the same
        // position.
        var xml = SydevoCase.WriteRuleLoads(dir, extraTargets: $"<TorsionalMoment_Mxx>{SydevoCase.Target(torsion, 500, 40)}</TorsionalMoment_Mxx>{extraTargets}");
        // F_c 100 and -100 mark the forward shear entries and 90 and -90 the aft ones. Group 1
        // keeps the sign. This only matches because Target writes ApplyTargetValue directly before
        // F_c.
        File.WriteAllText(xml, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(xml), @"<ApplyTargetValue>\w+</ApplyTargetValue><F_c>(-?)(100|90)<",
            m => $"<ApplyTargetValue>{(m.Groups[2].Value == "100" ? forwardShear : aftShear)}</ApplyTargetValue><F_c>{m.Groups[1].Value}{m.Groups[2].Value}<"));
        var cfg = SydevoCase.WriteConfig(dir, "// box girder", $"--fem={fem ?? BoxGirderFem.Write(dir)}", $"--rule_loads={xml}",
            $"--ship={SydevoCase.Write(dir, "ship.xml", Ship)}", $"--hold={hold}", "--blk=10 30 50 70", "--z_r=5",
            $"--output_path={Path.Combine(dir, "out")}");
        // Main returns 0 on success. Program_MissingRequiredOption_Fails sees 1 on a bad config.
        Assert.That(Program.Main(new[] { $"--config_file={cfg}" }), Is.EqualTo(0));
        return Path.Combine(dir, "out");
    }

    private static Dictionary<string, string> Summary(string outDir)
    {
        var lines = File.ReadAllLines(Path.Combine(outDir, "CSRH_boxT1.csv"));
        // Pairs the header row with the first data row. Rows end in ';', so the last name is empty
        // and is dropped. A repeated header name would make ToDictionary throw.
        return lines[0].Split(';').Zip(lines[1].Split(';')).Where(p => p.First != "").ToDictionary(p => p.First, p => p.Second);
    }

    /// <summary>The number of a summary value such as "-1,595.17 [kN]".</summary>
    private static double Value(string text) =>
        double.Parse(text.Substring(0, text.IndexOf(" [")), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

    /// <summary>BNLOAD records of a formatted FEM file: node and the six load components.</summary>
    private static List<(int Node, double[] Load)> Bnloads(string fem)
    {
        var records = new List<List<double>>();
        List<double> current = null;
        foreach (var line in File.ReadAllLines(fem))
        {
            // A line not starting with a blank begins a new card. Other cards push null, so their
            // continuation lines are skipped.
            if (!line.StartsWith(' ')) records.Add(current = line.StartsWith("BNLOAD") ? new List<double>() : null);
            current?.AddRange(line.Substring(8).Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(v => double.Parse(v, System.Globalization.CultureInfo.InvariantCulture)));
        }
        // Field 4 is the node and fields 6 onward are the six components, as BoxGirderFem writes
        // BNLOAD.
        return records.Where(r => r != null).Select(r => ((int)r[4], r.Skip(6).ToArray())).ToList();
    }

    [Test]
    public void FemDataSource_LoadsTheBoxGirder()
    {
        var fem = new FemDataSource(BoxGirderFem.Write(SydevoCase.NewFolder()));
        Env.Vessel = null;
        Env.SydevoAdjusterEnabled = false;
        Env.Density = 7.85;
        fem.ExecuteLoading();

        // 17 stations of 6 nodes each.
        Assert.That(fem.Nodes, Has.Count.EqualTo(17 * 6));
        Assert.That(fem.IdElements, Has.Count.EqualTo(16 * 6 + 17));
        Assert.That(fem.Gelths[1].Th, Is.EqualTo(0.02));
        // These are NodeId(0, 1), NodeId(16, 1) and NodeId(0, 0), the nodes held by the BNBCD
        // cards.
        Assert.That((fem.NodeAft.Id, fem.NodeFore.Id, fem.NodeFixedX.Id), Is.EqualTo((2, 98, 1)));
        Assert.That(fem.SetElements["sydevo_hgse"], Has.Count.EqualTo(96));
        Assert.That(fem.SetElements.Keys.Count(k => k.StartsWith("transversewebframe")), Is.EqualTo(9));
        Assert.That(fem.LoadsByName["LC1"], Is.EqualTo(1));
        Assert.That(fem.LoadCardSource.Load(1).TryGetValue(BoxGirderFem.NodeId(8, 4), out List<GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads.Bnload> deck), Is.True);
        Assert.That(deck.Single().Rload[2], Is.EqualTo(-100));
        // 96 longitudinal plates of 50 m2 and 17 transverse ones of 200 m2, 20 mm thick.
        Assert.That(fem.TotalMass, Is.EqualTo((96 * 50 + 17 * 200) * 0.02 * 7.85).Within(1e-6));
    }

    [Test]
    public void CrossSection_AtAFrame_ThroughTheShearFlowStandIn()
    {
        var fem = new FemDataSource(BoxGirderFem.Write(SydevoCase.NewFolder()));
        Env.Vessel = null;
        fem.ExecuteLoading();
        var model = new FeModel(fem);

        // x = 40 is station 8, so the cut lies on a node row.
        var elements = model.GetHullGirderBendingElementsOnPosInDir(40, SYDEVO.CSRH.Rules.CalculationDirection.Longitudinal);
        CrossSectionCalc.CalculateNeutralAxisForCrossSection(elements, 40, out var naZ, out var naY, out var area, out var counted);
        CrossSectionCalc.CalculateMomentsOfInertiaForCrossSection(elements, 40, naZ, naY, out var moiY, out var moiZ);
        // Only plates starting at x = 40 count, not those ending there, so each ring plate is
        // taken once.
        Assert.That(counted.Select(e => e.Nodes.Min(n => n.Gcoord.X)), Is.EqualTo(Enumerable.Repeat(40.0, 6)));
        // Area 6 plates x 10 m x 0.02 m = 1.2 m2. The neutral axis lies at mid-depth by symmetry.
        Assert.That((area, naY, naZ), Is.EqualTo((1.2, 0.0, 5.0)).Within(1e-9));
        // 4 x 0.2 m2 x 5 m squared = 20. The deck and bottom plates each lie 5 m from z = 5, and
        // the side plates, centred on z = 5, add no term here.
        Assert.That(moiZ, Is.EqualTo(4 * 0.2 * 25).Within(1e-9));

        new ShearFlowCalculator(model, fem, model.ModelData, new[] { 40.0 }).GetAll(40, out var panels, out var vertical, out var horizontal);
        Assert.That(panels.Keys.Select(p => p.Thickness), Is.EqualTo(Enumerable.Repeat(0.02, 6)));
        // The perimeter is 2 x 20 + 2 x 10 = 60 m.
        Assert.That(panels.Values.Select(p => p.Segments.Item(0).Length).Sum(), Is.EqualTo(60).Within(1e-9));
        Assert.That(vertical.GetSegmenetsWithResults().Count(), Is.EqualTo(6));
    }

    [Test]
    public void MainApplier_WritesCorrectionCardsAndSummary()
    {
        var outDir = Run();

        var summary = Summary(outDir);
        // Self weight of 1287.4 t plus 3 x 100 kN on the deck.
        Assert.That(summary["F_v [kN]"], Is.EqualTo("-12,929.39 [kN]"));
        Assert.That(summary["VSF Target Defined [Yes, No, Exceeded]"], Is.EqualTo("YesFwd"));
        // The 2000 kNm rule target appears with reversed sign.
        Assert.That(summary["M_v_targ [kNm]"], Is.EqualTo("-2,000.00 [kNm]"));
        Assert.That(summary["M_t_end [kNm]"], Is.EqualTo("500.00 [kNm]"));
        var corrections = Bnloads(Path.Combine(outDir, "CSRH_boxL1.FEM"));
        Assert.That(corrections, Is.Not.Empty);
        // The bending corrections are axial couples at the model ends: no net axial force.
        Assert.That(corrections.Sum(c => c.Load[0]), Is.EqualTo(0).Within(1e-6));
        Assert.That(File.ReadLines(Path.Combine(outDir, "CSRH_boxT1_detailed.csv")).First(), Does.StartWith("LLC;X (FE model) [m]"));
    }

    [Test]
    public void MidshipBendingCorrection_PutsEqualAndOppositeEndCouplesInTheLoadsFem()
    {
        // With torsion and forward shear off, only the bending correction stays.
        var outDir = Run(torsion: "Never", forwardShear: "Never");

        var mvEnd = Value(Summary(outDir)["M_v_end [kNm]"]);
        Assert.That(mvEnd, Is.Not.EqualTo(0));
        var loads = Bnloads(Path.Combine(outDir, "CSRH_boxL1.FEM"));
        Assert.That(Couple(loads, BoxGirderFem.Bays), Is.EqualTo(mvEnd).Within(0.01));
        Assert.That(Couple(loads, 0), Is.EqualTo(-mvEnd).Within(0.01));
    }

    [Test]
    public void ForwardHoldBendingCorrection_IsClosedAtTheForeEnd()
    {
        // An extra bending target of 3000 at x = 70 lies inside the forward hold.
        var outDir = Run("Forward", "Never", "Never", extraTargets: $"<BendingMoment_Mxy>{SydevoCase.Target("Always", 3000, 70)}</BendingMoment_Mxy>");

        var summary = Summary(outDir);
        var mv0 = Value(summary["mv0 (30.00 [m]) [kNm]"]);
        Assert.That(Value(summary["mvend (80.00 [m]) [kNm]"]), Is.EqualTo(-mv0).And.Not.EqualTo(0));
        var loads = Bnloads(Path.Combine(outDir, "CSRH_boxL1.FEM"));
        // Station 6 is x = 30, the aft end of the forward hold, where the couple opens. It closes
        // at the fore end, station 16.
        Assert.That(Couple(loads, 6), Is.EqualTo(-mv0).Within(0.01));
        Assert.That(Couple(loads, BoxGirderFem.Bays), Is.EqualTo(mv0).Within(0.01));
    }

    /// <summary>Moment of the axial loads of a station about the neutral axis (z = 5): bottom nodes k &lt; 3, deck nodes k &gt;= 3.</summary>
    private static double Couple(List<(int Node, double[] Load)> loads, int station) =>
        loads.Where(l => (l.Node - 1) / 6 == station).Sum(l => l.Load[0] * ((l.Node - 1) % 6 < 3 ? -5 : 5));

    [Test]
    public void ShearCorrection_BringsBothBulkheadShearForcesToTheirTargets()
    {
        var outDir = Run();
        Assert.That(Summary(outDir)["Delta_q_aft [kN]"], Is.EqualTo("1,595.17 [kN]"));

        // Run on its own output, the program finds the shear forces at both bulkheads at their targets.
        var adjusted = Path.Combine(SydevoCase.NewFolder(), "boxT1.FEM");
        File.Copy(Path.Combine(outDir, "CSRH_boxT1.FEM"), adjusted);
        var again = Summary(Run(fem: adjusted));
        // Within 1 kN, allowing for the rounding in the written cards.
        Assert.That(Value(again["Delta_q_aft [kN]"]), Is.EqualTo(0).Within(1));
        Assert.That(Value(again["Delta_q_fwd [kN]"]), Is.EqualTo(0).Within(1));
    }

    [TestCase("Forward", "Always", "Always", "Never", "YesFwd", "True", "-500.00 [kNm]", TestName = "Regions: a forward hold is loaded at its fore end")]
    [TestCase("Aft", "Always", "Always", "Never", "YesFwd", "True", "500.00 [kNm]", TestName = "Regions: an aft hold is loaded at its aft end")]
    [TestCase("Midship", "NA", "IfTargetExceeded", "IfTargetExceeded", "TargetExceeded", "True", "-00.00 [kNm]", TestName = "Options: NA torsion adjusts to zero, IfTargetExceeded shear")]
    [TestCase("Midship", "Never", "Never", "Always", "YesAft", "False", "", TestName = "Options: torsion never, aft shear always")]
    public void RegionsAndAdjustOptions(string hold, string torsion, string forwardShear, string aftShear, string vsf, string tmDefined, string mtEnd)
    {
        var summary = Summary(Run(hold, torsion, forwardShear, aftShear));

        Assert.That(summary["VSF Target Defined [Yes, No, Exceeded]"], Is.EqualTo(vsf));
        Assert.That(summary["TM Target Defined [Yes/No]"], Is.EqualTo(tmDefined));
        Assert.That(summary["M_t_end [kNm]"], Is.EqualTo(mtEnd));
        // When the target is exceeded no shear correction is given, and the column is empty.
        Assert.That(summary["Delta_q_aft [kN]"], vsf == "TargetExceeded" ? Is.Empty : Is.Not.Empty);
    }

    [Test]
    public void Program_ExportsAdjustedFemLoadsFemNodePositionsAndCsv()
    {
        var outDir = Run();

        var loads = Bnloads(Path.Combine(outDir, "CSRH_boxL1.FEM"));
        Assert.That(File.ReadLines(Path.Combine(outDir, "CSRH_boxL1.FEM")).Last(), Does.StartWith("IEND"));
        // The adjusted model keeps its 3 deck loads and gains every correction load.
        Assert.That(Bnloads(Path.Combine(outDir, "CSRH_boxT1.FEM")), Has.Count.EqualTo(3 + loads.Count));
        Assert.That(File.ReadAllLines(Path.Combine(outDir, "CSRH_boxT1_node_positions.TXT")),
            Is.EqualTo(loads.Select(l => l.Node).Distinct().OrderBy(n => n).Select(n => $"{n}: [{((n - 1) / 6) * 5:0.00},{(new[] { -10, 0, 10, 10, 0, -10 })[(n - 1) % 6]:0.00},{(new[] { 0, 0, 0, 10, 10, 10 })[(n - 1) % 6]:0.00}]")));
        Assert.That(File.ReadLines(Path.Combine(outDir, "CSRH_boxT1.csv")).ElementAt(1), Does.StartWith("1;LC1;LC1;Full load;Seagoing;"));
        Assert.That(File.ReadAllText(Path.Combine(outDir, "SYDEVO.log")), Does.Contain("1 load conditions with targets read."));
    }
}
