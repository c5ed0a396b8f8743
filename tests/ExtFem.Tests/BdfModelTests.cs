/*
 * Exercises the BDF reader and writer: a model or a list of cards is read, written back and read
 * again, and the two readings are compared through each card's ToString, in both small-field and
 * large-field form. Further tests check model validation, the card counts and grid bounding box
 * from GetInformation, and how the reader handles unknown or unparsable cards.
 */
using MELVENIX.ExtFem.Bdf;
using MELVENIX.ExtFem.Bdf.Cards;
using MELVENIX.ExtFem.Bdf.Header.CaseControl;

namespace ExtFem.Tests;

public class BdfModelTests
{
    /// <summary>Small deck: executive and case control, a subcase with a load request, and
    /// bulk cards in small-field, large-field (GRID*, CQUAD4*) and continuation forms.</summary>
    private const string Deck =
        "SOL 101\n" +
        "CEND\n" +
        "TITLE = Round trip\n" +
        "SUBCASE 1\n" +
        "   LOAD = 10\n" +
        "BEGIN BULK\n" +
        "$ grids\n" +
        "GRID           1       0      0.      0.      0.\n" +
        "GRID*                  2               0             1.0             0.0\n" +
        "*                    0.0\n" +
        "GRID           3       0      1.      1.      0.\n" +
        "GRID           4       0      0.      1.      0.\n" +
        "CQUAD4*               10               1               1               2\n" +
        "*                      3               4                                \n" +
        "*                                      1             0.1             0.1\n" +
        "*                    0.1             0.1\n" +
        "CTRIA3        11       1       1       3       4\n" +
        "CBAR          20       3       1       2      0.      0.      1.\n" +
        "PSHELL         1       1     .01       1\n" +
        "PBAR           3       1     .01  1.0E-5  1.0E-5  2.0E-5\n" +
        "             0.1     0.1\n" +
        "MAT1           1  2.1+11             0.3   7850.\n" +
        "FORCE          1       4       0   1000.      0.      0.     -1.\n" +
        "PLOAD4         2      10    500.\n" +
        "LOAD          10      1.      1.       1      1.       2\n" +
        "ENDDATA\n";

    private static BdfModel ReadFile(string text)
    {
        // A fresh temp file per call means no two calls share a file; the reader is disposed when
        // the try block ends, before finally deletes the file, and the file is deleted even when
        // BdfModel.Read throws.
        string path = Path.Combine(Path.GetTempPath(), $"extfem_{Guid.NewGuid():N}.bdf");
        File.WriteAllText(path, text);
        try
        {
            using var reader = new StreamReader(path);
            return BdfModel.Read(reader);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Test]
    public void ReadAndWriteBack_KeepsCardsAndFormats()
    {
        var model = ReadFile(Deck);

        var cards = model.BulkData.Cards;
        // Fourteen cards: the "$ grids" line is kept as a COMMENT card, and the continuation lines
        // join their cards instead of adding entries.
        Assert.That(cards.Select(c => c.CardType), Is.EqualTo(new[]
        {
            CardType.COMMENT, CardType.GRID, CardType.GRID, CardType.GRID, CardType.GRID, CardType.CQUAD4,
            CardType.CTRIA3, CardType.CBAR, CardType.PSHELL, CardType.PBAR, CardType.MAT1, CardType.FORCE,
            CardType.PLOAD4, CardType.LOAD,
        }));
        var grid2 = cards.OfType<Grid>().Single(g => g.Id == 2);
        // Grid 2 comes from the GRID* large-field line, with X3 on its * continuation; LargeField
        // stays set so the written text can keep that form.
        Assert.That((grid2.LargeField, grid2.X1), Is.EqualTo((true, 1.0)));
        var quad = cards.OfType<Cquad4>().Single();
        // G4, TFLAG and T4 all come from the * continuation lines of the large-field CQUAD4*.
        Assert.That((quad.G4, quad.Tflag, quad.T4), Is.EqualTo((4, 1, 0.1)));
        Assert.That(cards.OfType<Pbar>().Single().C2, Is.EqualTo(0.1));
        // 2.1+11 is the short exponent form, read as 2.1e11.
        Assert.That(cards.OfType<Mat1>().Single().E, Is.EqualTo(2.1e11));
        // The CBAR's orientation fields hold reals (0., 0., 1.), read as a direction vector rather
        // than a grid.
        Assert.That(cards.OfType<Cbar>().Single().Direction, Is.EqualTo(Cbar.DirectionMode.Vector));
        Assert.That(model.CaseControl.Subcases.Single().Entries.OfType<MELVENIX.ExtFem.Bdf.Header.CaseControl.Load>().Single().N, Is.EqualTo(10));

        var sw = new StringWriter();
        model.Write(sw);
        string written = sw.ToString();
        Assert.That(written, Does.Contain("GRID*                  2"));
        Assert.That(written, Does.Contain("SUBCASE 1"));

        // Reading the written text again must give cards with the same ToString, and the header
        // the same entry counts: SOL 101 is the one executive entry and LOAD = 10 the one subcase
        // entry.
        var again = ReadFile(written);
        Assert.That(again.BulkData.Cards.Select(c => c.ToString()), Is.EqualTo(cards.Select(c => c.ToString())));
        Assert.That(again.ExecutiveControl.Entries.Count, Is.EqualTo(1));
        Assert.That(again.CaseControl.Subcases.Single().Entries.Count, Is.EqualTo(1));
    }

    [Test]
    public void Write_KeepsACommentAfterTheLastExecutiveEntry()
    {
        // The comment sits between SOL 101 and CEND, after the last executive entry.
        var model = ReadFile("SOL 101\n$ checked by hand\nCEND\nBEGIN BULK\nENDDATA\n");

        var sw = new StringWriter();
        model.Write(sw);
        Assert.That(sw.ToString(), Does.Contain("$ checked by hand"));
    }

    [Test]
    public void Cquad4ThicknessContinuation_ReadsAndWritesInBothFormats()
    {
        // TFLAG in field 3 of the continuation, T1-T4 after it (the card layout CTRIA3 shares).
        var quad = (Cquad4)BdfFile.Read(new StringReader(
            "CQUAD4        10       1       1       2       3       4\n" +
            "+                      1      .1     .15      .2     .25\n")).Single();
        Assert.That((quad.Tflag, quad.T1, quad.T4), Is.EqualTo(((int?)1, (double?)0.1, (double?)0.25)));

        // The same card object is written in each format in turn; the written text is the failure
        // message, so a broken layout shows in the test output.
        foreach (bool large in new[] { false, true })
        {
            quad.LargeField = large;
            var sw = new StringWriter();
            BdfFile.Write(sw, new BdfCard[] { quad });
            var again = BdfFile.Read(new StringReader(sw.ToString())).Single();
            Assert.That(again.ToString(), Is.EqualTo(quad.ToString()), sw.ToString());
        }
    }

    [Test]
    public void MissingCardWrites_RoundTripEveryField()
    {
        // The cards whose writers were added: every field set, small and large field.
        var cards = new BdfCard[]
        {
            new Grid(7, 1.5, -2.0, 3.25, 1) { Cd = 2, Ps = 123, Seid = 4 },
            new Cbar(1, 2, 3, 4, 5) { Offt = "GGG", Pa = 1, Pb = 2, W1A = 0.1, W3B = -0.2 },
            new Cbeam { Eid = 1, Pid = 2, Ga = 3, Gb = 4, Direction = Cbeam.DirectionMode.Vector, X1 = 0.0, X2 = 1.0, X3 = 0.0,
                        Mode = Cbeam.OfftBitMode.Bit, Bit = 2.5, Pa = 1, W2B = 0.5, Sa = 11, Sb = 12 },
            new Cbush { Eid = 1, Pid = 2, Ga = 3, Gb = 4, Direction = Cbush.DirectionMode.Grid, Go = 9, Cid = 1, S = 0.5, OffS3 = 1.0 },
            new Mat1(1, 2.1e11, 0.3, 7850.0) { St = 1.0, Mcsid = 3 },
            new Mat2 { Mid = 2, G11 = 1.0, G33 = 3.0, Rho = 2.0, Ss = 5.0, Mcsid = 6 },
            new Pbar(3, 1, 0.01, 1e-5, 2e-5, 3e-5) { C1 = 0.1, F2 = -0.1, I12 = 1e-6 },
        };
        foreach (bool large in new[] { false, true })
        {
            foreach (var c in cards) c.LargeField = large;
            var sw = new StringWriter();
            BdfFile.Write(sw, cards);
            var again = BdfFile.Read(new StringReader(sw.ToString())).ToList();
            // Comparing types first catches a card that reads back as a different card type before
            // its field text is compared.
            Assert.That(again.Select(c => c.GetType()), Is.EqualTo(cards.Select(c => c.GetType())), sw.ToString());
            Assert.That(again.Select(c => c.ToString()), Is.EqualTo(cards.Select(c => c.ToString())));
        }
    }

    [Test]
    public void Validate_ReportsLoadOnMissingElement_AndGetInformationCountsCards()
    {
        // Changing the PLOAD4's element from 10, the CQUAD4, to 99 leaves it pointing at no
        // element, since the deck's elements are 10, 11 and 20.
        var model = ReadFile(Deck.Replace("PLOAD4         2      10", "PLOAD4         2      99"));

        Assert.That(model.Validate(), Is.EqualTo(new[] { "PLOAD4 (SID=2) references undefined EID 99." }));

        var info = model.GetInformation();
        // Grids at (0,0,0), (1,0,0), (1,1,0) and (0,1,0) give the box from (0,0,0) to (1,1,0); the
        // 14 bulk cards include the comment, counted under "(comment)".
        Assert.That(info.GridCount, Is.EqualTo(4));
        Assert.That(info.CardCounts["GRID"], Is.EqualTo(4));
        Assert.That(info.CardCounts["(comment)"], Is.EqualTo(1));
        Assert.That((info.SubcaseCount, info.BulkDataCardCount), Is.EqualTo((1, 14)));
        Assert.That(info.GridBoundingBox, Is.EqualTo(new BdfInfo.BoundingBox(0, 0, 0, 1, 1, 0)));
    }

    [Test]
    public void Validate_CleanModelHasNoIssues()
    {
        // The unchanged deck's PLOAD4 points at CQUAD4 10, so nothing is reported.
        Assert.That(ReadFile(Deck).Validate(), Is.Empty);
    }

    [Test]
    public void Read_AnUnknownCardsFieldsDoNotRunIntoTheNextCard()
    {
        // ZZCARD is not a known card; the GRID on the next line must still read its own fields,
        // giving X2 = 1.
        var cards = BdfFile.Read(new StringReader("ZZCARD         5       6\nGRID           1       0      0.      1.      2.\n")).ToList();
        Assert.That(cards.OfType<Grid>().Single().X2, Is.EqualTo(1.0));
    }

    [Test]
    public void Write_ASmallFieldParamWithAnEightCharacterNameKeepsItsValue()
    {
        var sw = new StringWriter();
        // An eight-character name fills its whole small field, leaving no blank before the value;
        // reading back 7 shows the value stays in its own field.
        BdfFile.Write(sw, new BdfCard[] { new Param("AUTOSPCR", 7) });
        Assert.That(((Param)BdfFile.Read(new StringReader(sw.ToString())).Single()).IVal, Is.EqualTo(7), sw.ToString());
    }

    [Test]
    public void Read_BadCardBecomesDummy()
    {
        // GRID without an id cannot be parsed: it is kept as raw tokens rather than stopping the read.
        var cards = BdfFile.Read(new StringReader("GRID                    1.      2.      3.\n")).ToList();
        // Single also checks that the one bad line yields exactly one card.
        Assert.That(cards.Single(), Is.InstanceOf<DummyCard>());
    }
}
