using GALDALOR.Belvara.Converters;
using GALDALOR.Belvara.Converters.Common.Services.ConversionArguments;
using GALDALOR.Belvara.Converters.Common.Services.Logging;
using GALDALOR.Belvara.Converters.SNS.Console.ProgressReporting;
using MELVENIX.ExtFem.Bdf;
using MELVENIX.ExtFem.Bdf.Cards;
using MELVENIX.ExtFem.Fem;
using MELVENIX.ExtFem.Fem.Cards;
using NSubstitute;

namespace SnsConverter.Tests;

/// <summary>The conversion behind the licence check, run as ConvertCommand runs it.</summary>
public class SnsConverterTests
{
    /// <summary>
    /// Fixed 8-column fields. The grid ids skip 4 so the gap options have something to act on. The
    /// FORCE gives 1000 along direction (0, 0, -1), which is a z load of -1000 in the set 7 named
    /// by LOAD = 7.
    /// </summary>
    internal const string SmallBdf =
        "SOL 101\n" +
        "CEND\n" +
        "SUBCASE 1\n" +
        "   SUBTITLE = Point load\n" +
        "   LOAD = 7\n" +
        "BEGIN BULK\n" +
        "GRID           1       0      0.      0.      0.\n" +
        "GRID           2       0      2.      0.      0.\n" +
        "GRID           3       0      2.      1.      0.\n" +
        "GRID           5       0      0.      1.      0.\n" +
        "CQUAD4        10       1       1       2       3       5\n" +
        "+                      1     .01     .01     .01     .01\n" +
        "PSHELL         1       1     .01       1\n" +
        "MAT1           1  2.1+11             0.3   7850.\n" +
        "FORCE          7       3       0   1000.      0.      0.     -1.\n" +
        "ENDDATA\n";

    private string folder = "";

    [SetUp]
    public void NewFolder()
    {
        folder = Path.Combine(Path.GetTempPath(), "suite-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
    }

    /// <summary>
    /// Gaps are allowed by default, so ids stay as in the file unless adjust changes them.
    /// </summary>
    private string Convert(Arguments.ConversionOption option, string input, string output, Action<Arguments>? adjust = null)
    {
        var arguments = new Arguments
        {
            Option = option, InputPath = input, OutputPath = Path.Combine(folder, output),
            AllowGapsInNodes = true, AllowGapsInElements = true, ShowProgress = false,
        };
        // Runs after the defaults are set, so adjust can override any of them.
        adjust?.Invoke(arguments);
        new Converter(new SilentProgressListener(), Substitute.For<LoggerBase>()).Run(arguments);
        return arguments.OutputPath;
    }

    private List<FemCard> BdfToFem(Action<Arguments>? adjust = null)
    {
        string bdf = Path.Combine(folder, "model.bdf");
        File.WriteAllText(bdf, SmallBdf);
        string fem = Convert(Arguments.ConversionOption.ToBelvara, bdf, "model.fem", adjust);
        using var reader = new StreamReader(fem);
        return FemFile.Read(reader).ToList();
    }

    [Test]
    public void BdfToFem_GivesTheMatchingCards()
    {
        var cards = BdfToFem();

        Assert.That(cards.Select(c => c.Keyword).Distinct(), Is.EquivalentTo(new[]
        {
            "IDENT", "TDLOAD", "GNODE", "GCOORD", "GELMNT1", "GELREF1", "GELTH", "MISOSEL", "BNLOAD", "IEND",
        }));
        // External node ids keep the gap in the BDF: 1, 2, 3, 5.
        Assert.That(cards.OfType<Gnode>().Select(n => n.Nodex), Is.EqualTo(new long[] { 1, 2, 3, 5 }));
        Assert.That(cards.OfType<Gcoord>().ElementAt(2).Xcoord, Is.EqualTo(2.0));
        var quad = cards.OfType<Gelmnt1>().Single();
        Assert.That((quad.Elnox, quad.ElementType), Is.EqualTo((10L, MELVENIX.ExtFem.Fem.Elements.ElementType.FQUS_FFQ)));
        // Nids holds the internal node numbers 1-4, even though the fourth external id is 5.
        Assert.That(quad.Nids, Is.EqualTo(new long[] { 1, 2, 3, 4 }));
        Assert.That(cards.OfType<Gelth>().Single().Th, Is.EqualTo(0.01));
        Assert.That(cards.OfType<Misosel>().Single().Young, Is.EqualTo(2.1e11));
        var load = cards.OfType<Bnload>().Single();
        // 1000 * -1 = -1000 lands in Rload[2], under load case 1 from SUBCASE 1.
        Assert.That((load.Llc, load.Nodeno, load.Rload[2]), Is.EqualTo((1L, 3L, -1000.0)));
        var tdload = cards.OfType<Tdload>().Single();
        // The subcase SUBTITLE becomes the TDLOAD set name.
        Assert.That((tdload.Ilref, tdload.SetName), Is.EqualTo((1L, "Point load")));
    }

    [Test]
    public void FemBackToBdf_IsEquivalent()
    {
        BdfToFem();
        string bdf = Convert(Arguments.ConversionOption.ToNastranBdf, Path.Combine(folder, "model.fem"), "back.bdf");
        BdfModel back;
        using (var reader = new StreamReader(bdf)) back = BdfModel.Read(reader);

        var bulk = back.BulkData.Cards;
        Assert.That(bulk.OfType<Grid>().Select(g => (g.Id, g.X1, g.X2)), Is.EqualTo(new[] { (1, 0.0, 0.0), (2, 2.0, 0.0), (3, 2.0, 1.0), (5, 0.0, 1.0) }));
        var quad = bulk.OfType<Cquad4>().Single();
        Assert.That((quad.Eid, quad.Pid, quad.G1, quad.G2, quad.G3, quad.G4), Is.EqualTo((10, 1, 1, 2, 3, 5)));
        var shell = bulk.OfType<Pshell>().Single();
        Assert.That((shell.Pid, shell.Mid1, shell.T), Is.EqualTo((1, 1, (double?)0.01)));
        var mat = bulk.OfType<Mat1>().Single();
        Assert.That((mat.Mid, mat.E, mat.Nu, mat.Rho), Is.EqualTo((1, (double?)2.1e11, (double?)0.3, (double?)7850.0)));
        var force = bulk.OfType<Force>().Single();
        // Only the product is compared, so any split between magnitude and direction passes.
        Assert.That((force.G, force.F * force.N3), Is.EqualTo((3, -1000.0)));
        var subcase = back.CaseControl.Subcases.Single();
        var request = subcase.Entries.OfType<MELVENIX.ExtFem.Bdf.Header.CaseControl.Load>().Single();
        // The case control LOAD request has to name the FORCE set.
        Assert.That(request.N, Is.EqualTo(force.Sid));
    }

    [Test]
    public void IdOptions_ShiftAndCloseGaps()
    {
        var shifted = BdfToFem(a => { a.StartingNodeId = 101; a.StartingElementId = 1001; });
        // Ids are shifted by the start value while the gap is kept: 5 becomes 105.
        Assert.That(shifted.OfType<Gnode>().Select(n => n.Nodex), Is.EqualTo(new long[] { 101, 102, 103, 105 }));
        Assert.That(shifted.OfType<Gelmnt1>().Single().Elnox, Is.EqualTo(1001));

        var closed = BdfToFem(a => { a.StartingNodeId = 101; a.AllowGapsInNodes = false; });
        // With gaps closed, the nodes are numbered on without a break, so node 5 becomes 104.
        Assert.That(closed.OfType<Gnode>().Select(n => n.Nodex), Is.EqualTo(new long[] { 101, 102, 103, 104 }));
    }
}
