using MELVENIX.ExtFem;
using MELVENIX.ExtFem.Fem;
using MELVENIX.ExtFem.Fem.Cards;

namespace ExtFem.Tests;

public class FemFileTests
{
    private static string F(params string[] fields) => string.Concat(fields.Select(f => f.PadLeft(16)));

    private static string Line(string head, params string[] fields) => head.PadRight(8) + F(fields);

    /// <summary>A small FEM deck as another program writes it: short number forms, a card spread
    /// over continuation lines and a TDLOAD with its name line.</summary>
    private static readonly string Deck = string.Join("\n",
        Line("IDENT", "1.0", "1.0", "3.0", ""),
        Line("TDLOAD", "4.0", "1.0", "104.0", "0.0"),
        "        LC_1",
        Line("GNODE", "1.0", "1.0", "6.0", "123456.0"),
        Line("GNODE", "2.0", "2.0", "6.0", "123456.0"),
        Line("GNODE", "3.0", "3.0", "6.0", "123456.0"),
        Line("GCOORD", "1.0", "0.0", "0.0", "0.0"),
        Line("GCOORD", "2.0", "1.0", "0.0", "0.0"),
        Line("GCOORD", "3.0", "0.0", "2.5e+00", "-1.25"),
        Line("GELMNT1", "10.0", "1.0", "26.0", "0.0"),
        Line("", "1.0", "2.0", "3.0"),
        Line("GELTH", "1.0", "1.2e-02", "", ""),
        Line("MISOSEL", "1.0", "2.1e+11", "0.3", "7850.0"),
        Line("", "0.0", "1.2e-05", "0.0", "3.55e+08"),
        Line("BNBCD", "1.0", "6.0", "1.0", "1.0"),
        Line("", "1.0", "0.0", "0.0", "0.0"),
        Line("BNLOAD", "1.0", "0.0", "0.0", "0.0"),
        Line("", "3.0", "6.0", "-1000.0", "0.0"),
        Line("", "0.0", "0.0", "0.0", "0.0"),
        Line("GSETMEMB", "8.0", "1.0", "1.0", "2.0"),
        Line("", "1.0", "10.0", "11.0", "12.0"),
        Line("IEND", "0.0", "0.0", "0.0", "0.0")) + "\n";

    [Test]
    public void ReadAndWriteBack_KeepsCardsAndValues()
    {
        string path = Path.Combine(Path.GetTempPath(), $"extfem_{Guid.NewGuid():N}.fem");
        File.WriteAllText(path, Deck);
        try
        {
            List<FemCard> cards;
            using (var reader = new StreamReader(path)) cards = FemFile.Read(reader).ToList();

            Assert.That(cards.Select(c => c.Keyword), Is.EqualTo(new[]
            {
                "IDENT", "TDLOAD", "GNODE", "GNODE", "GNODE", "GCOORD", "GCOORD", "GCOORD", "GELMNT1",
                "GELTH", "MISOSEL", "BNBCD", "BNLOAD", "GSETMEMB", "IEND",
            }));
            Assert.That(cards.OfType<Gsetmemb>().Single().Irmemb, Is.EqualTo(new long[] { 10, 11, 12 }));
            var elem = cards.OfType<Gelmnt1>().Single();
            Assert.That(elem.Nids, Is.EqualTo(new long[] { 1, 2, 3 }));
            Assert.That(elem.ElementInfo.Type, Is.EqualTo(MELVENIX.ExtFem.Fem.Elements.ElementType.SCTS));
            Assert.That(cards.OfType<Gcoord>().Last().Zcoord, Is.EqualTo(-1.25));
            Assert.That(cards.OfType<Misosel>().Single().Yield, Is.EqualTo(3.55e8));
            Assert.That(cards.OfType<Tdload>().Single().SetName, Is.EqualTo("LC_1"));
            Assert.That(cards.OfType<Bnbcd>().Single().Fix, Is.EqualTo(new[]
            {
                BnbcdFixKey.DisplFix, BnbcdFixKey.DisplFix, BnbcdFixKey.DisplFix, BnbcdFixKey.Free, BnbcdFixKey.Free, BnbcdFixKey.Free,
            }));
            var load = cards.OfType<Bnload>().Single();
            Assert.That((load.Llc, load.Nodeno, load.Rload[0], load.Rload.Count), Is.EqualTo((1L, 3L, -1000.0, 6)));

            string outPath = path + ".out.fem";
            using (var writer = new StreamWriter(outPath)) FemFile.Write(writer, cards);
            List<FemCard> again;
            using (var reader = new StreamReader(outPath)) again = FemFile.Read(reader).ToList();
            File.Delete(outPath);

            Assert.That(again.Select(c => c.ToString()), Is.EqualTo(cards.Select(c => c.ToString())));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Test]
    public void Write_AppendsIendOnlyWhenMissing()
    {
        var sw = new StringWriter();
        FemFile.Write(sw, new FemCard[] { new Gcoord(1, 0, 0, 0) });
        Assert.That(sw.ToString(), Does.EndWith("IEND    +0.000000000e+00" + new string(' ', 48) + Environment.NewLine));

        var again = FemFile.Read(new StringReader(sw.ToString())).ToList();
        var sw2 = new StringWriter();
        FemFile.Write(sw2, again);
        Assert.That(sw2.ToString(), Is.EqualTo(sw.ToString()));
    }

    [Test]
    public void Read_StopsAfterIendAndKeepsUnknownCards()
    {
        string text = Line("GXYZ", "1.0", "2.0") + "\n" + Line("IEND", "0.0") + "\n" + Line("GNODE", "1.0", "1.0", "6.0", "123456.0") + "\n";
        var cards = FemFile.Read(new StringReader(text)).ToList();
        Assert.That(cards.Select(c => c.Keyword), Is.EqualTo(new[] { "GXYZ", "IEND" }));
        Assert.That(cards[0], Is.InstanceOf<DummyFemCard>());
    }

    [Test]
    public void Gelref1_KeepsNodeValuesAfterAZero()
    {
        // GEONO -1: one geometry number per node, the second node without one.
        string text = string.Join("\n",
            Line("GELREF1", "10.0", "1.0", "0.0", "0.0"),
            Line("", "0.0", "0.0", "0.0", "0.0"),
            Line("", "-1.0", "0.0", "0.0", "0.0"),
            Line("", "3.0", "0.0", "5.0", "0.0")) + "\n";
        var card = FemFile.Read(new StringReader(text)).OfType<Gelref1>().Single();
        Assert.That(card.NodeValues, Is.EqualTo(new long[] { 3, 0, 5 }));
    }

    [Test]
    public void Read_ShortLoadRecordIsRejected()
    {
        // NDOF says 6 load values but the record ends after the node line.
        string text = Line("BNLOAD", "1.0", "0.0", "0.0", "0.0") + "\n" + Line("", "3.0", "6.0", "1.0", "2.0") + "\n";
        Assert.Throws<FemParseException>(() => FemFile.Read(new StringReader(text)).ToList());
    }
}
