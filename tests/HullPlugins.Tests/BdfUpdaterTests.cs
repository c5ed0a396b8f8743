using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using MELVENIX.ExtFem.Bdf.Cards;
using MELVENIX.ExtFem.Bdf.Header.CaseControl;

namespace HullPlugins.Tests;

/// <summary>080's BdfUpdater: the loads of a FEM written by "Apply local loads" go into a copy of the BDF deck.</summary>
public class BdfUpdaterTests
{
    private const string Deck =
        "SOL 101\n" +
        "CEND\n" +
        "SUBCASE 1\n" +
        "   SUBTITLE = old load\n" +
        "   SPC = 1\n" +
        "   LOAD = 10\n" +
        "SUBCASE 2\n" +
        "   SUBTITLE = constraints only\n" +
        "   SPC = 1\n" +
        "BEGIN BULK\n" +
        "GRID         101       0      0.      0.      0.\n" +
        "GRID         102       0      1.      0.      0.\n" +
        "GRID         103       0      1.      1.      0.\n" +
        "GRID         104       0      0.      1.      0.\n" +
        "CQUAD4       500       1     101     102     103     104\n" +
        "PSHELL         1       1     .01\n" +
        "MAT1           1  2.1+11             0.3   7850.\n" +
        "FORCE         10     104       0   1000.      0.      0.     -1.\n" +
        "ENDDATA\n";

    private static string Line(string head, params string[] fields) => head.PadRight(8) + string.Concat(fields.Select(f => f.PadLeft(16)));

    /// <summary>Load case 7 "HOLD_FULL": a uniform pressure on element 500, a force along -x and a moment on node 104, gravity.</summary>
    private static readonly string Fem = string.Join("\n",
        Line("IDENT", "1.0", "1.0", "3.0", ""),
        Line("TDLOAD", "4.0", "7.0", "109.0", "0.0"),
        "        HOLD_FULL",
        Line("GNODE", "104.0", "1.0", "6.0", "123456.0"),
        Line("GELMNT1", "500.0", "1.0", "24.0", "0.0"),
        Line("", "1.0", "2.0", "3.0", "4.0"),
        Line("BEUSLO", "7.0", "1.0", "0.0", "0.0"),
        Line("", "1.0", "4.0", "0.0", "1.0"),
        Line("", "2.5e4", "2.5e4", "2.5e4", "2.5e4"),
        Line("BNLOAD", "7.0", "0.0", "0.0", "0.0"),
        Line("", "1.0", "6.0", "-1000.0", "0.0"),
        Line("", "0.0", "0.0", "250.0", "0.0"),
        Line("BGRAV", "7.0", "0.0", "0.0", "0.0"),
        Line("", "0.0", "0.0", "-9.81", ""),
        Line("IEND", "0.0", "0.0", "0.0", "0.0")) + "\n";

    private string _dir;

    [SetUp]
    public void CreateFiles()
    {
        _dir = Path.Combine(Path.GetTempPath(), $"bdfupdater_{Guid.NewGuid():N}");
        Directory.CreateDirectory(_dir);
        File.WriteAllText(Path.Combine(_dir, "hold.bdf"), Deck);
        File.WriteAllText(Path.Combine(_dir, "hold.fem"), Fem);
    }

    [TearDown]
    public void DeleteFiles() => Directory.Delete(_dir, true);

    [Test]
    public void BuildBdfWithLoadsFromFem_ReplacesTheLoadSubcasesByTheFemLoadCase()
    {
        var model = BdfUpdater.BuildBdfWithLoadsFromFem(Path.Combine(_dir, "hold.bdf"), Path.Combine(_dir, "hold.fem"));

        Assert.That(model.CaseControl.Globals.OfType<Spc>().Single().N, Is.EqualTo(1));
        var subcase = model.CaseControl.Subcases.Single();
        Assert.That(subcase.Entries.OfType<Subtitle>().Single().TitleText, Does.Contain("HOLD_FULL"));
        Assert.That(subcase.Entries.OfType<MELVENIX.ExtFem.Bdf.Header.CaseControl.Load>().Single().N, Is.EqualTo(7));

        var cards = model.BulkData.Cards;
        Assert.That(cards.OfType<Force>().Select(f => f.Sid), Does.Not.Contain(10));
        var pload = cards.OfType<Pload4>().Single();
        Assert.That((pload.Sid, pload.Eid, pload.P1, pload.P2), Is.EqualTo((1_000_007, 500, 2.5e4, (double?)null)));
        var force = cards.OfType<Force>().Single();
        Assert.That((force.Sid, force.G, force.F, force.N1), Is.EqualTo((2_000_007, 104, 1000.0, -1.0)));
        Assert.That(cards.OfType<Moment>().Single().F, Is.EqualTo(250.0));
        var grav = cards.OfType<Grav>().Single();
        Assert.That((grav.Sid, grav.N3), Is.EqualTo((3_000_007, -9.81)));
        var load = cards.OfType<MELVENIX.ExtFem.Bdf.Cards.Load>().Single();
        Assert.That((load.Sid, load.Li), Is.EqualTo((7, new List<int> { 1_000_007, 2_000_007, 3_000_007 })));
    }

    [Test]
    public void BuildBdfWithLoadsFromFem_ALoadCaseWithoutLoadsGetsNoSubcase()
    {
        var empty = Line("TDLOAD", "4.0", "8.0", "104.0", "0.0") + "\n        EMPTY\n";
        File.WriteAllText(Path.Combine(_dir, "hold.fem"), Fem.Replace(Line("GNODE", "104.0"), empty + Line("GNODE", "104.0")));

        var model = BdfUpdater.BuildBdfWithLoadsFromFem(Path.Combine(_dir, "hold.bdf"), Path.Combine(_dir, "hold.fem"));

        var requested = model.CaseControl.Subcases.SelectMany(s => s.Entries.OfType<MELVENIX.ExtFem.Bdf.Header.CaseControl.Load>()).Select(l => l.N);
        Assert.That(requested, Is.EqualTo(new[] { 7 }));
        Assert.That(model.BulkData.Cards.OfType<MELVENIX.ExtFem.Bdf.Cards.Load>().Select(l => l.Sid), Is.EqualTo(new[] { 7 }));
    }

    [Test]
    public void BuildBdfWithLoadsFromFem_RefusesDecksWithTwoConstraintSets()
    {
        File.WriteAllText(Path.Combine(_dir, "hold.bdf"), Deck.Replace("SUBCASE 2\n   SUBTITLE = constraints only\n   SPC = 1", "SUBCASE 2\n   SPC = 2"));

        Assert.That(() => BdfUpdater.BuildBdfWithLoadsFromFem(Path.Combine(_dir, "hold.bdf"), Path.Combine(_dir, "hold.fem")),
            Throws.InvalidOperationException.With.Message.Contains("multiple constraint sets"));
    }
}
