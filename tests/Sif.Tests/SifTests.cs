/*
 * These tests cover a SIF card toolkit: a small FEM model is converted to SIN and back, its cards
 * are read through stream readers, writer permissions and multi-file reading are checked, the wind
 * merge tool sums duplicate loads, and a result file reader answers model queries. Each test
 * writes into its own temporary directory, made in SetUp and removed in TearDown. The SIN files
 * come from SifConverter.ConvertToSin or the SifToolStartUp calls, and are then opened with
 * OpenDirectAccess and read through readers taken from the SifStreamFactory.GetInstance()
 * instance.
 */
using GALDALOR.Belvara.Commons.IO;
using GALDALOR.Belvara.Commons.IO.SifLib;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using GALDALOR.Belvara.Commons.SifTool;

namespace Sif.Tests;

/// <summary>
/// The tests use the factory instance and static SifToolStartUp calls, so they run one at a time.
/// </summary>
[NonParallelizable]
public class SifTests
{
    /// <summary>
    /// Scratch folder for the current test; every model and converted file is written here.
    /// </summary>
    private string dir;

    [SetUp]
    public void SetUp()
    {
        // The "N" format gives 32 hex digits with no hyphens, so each test gets a fresh, uniquely
        // named folder.
        dir = Path.Combine(Path.GetTempPath(), "siftests_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
    }

    [TearDown]
    public void TearDown()
    {
        // The recursive delete also removes the files the converters derived from the model.
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// Reads cards until ReadCard returns null; the using declaration closes the reader when the
    /// method returns.
    /// </summary>
    private static List<SifCard> ReadFem(string path)
    {
        var cards = new List<SifCard>();
        using var reader = new SifReader(File.OpenRead(path));
        for (var card = reader.ReadCard(); card != null; card = reader.ReadCard()) cards.Add(card);
        return cards;
    }

    /// <summary>
    /// Gives one "Ident:value,value" entry per matching card, joined by "|" in file order, so two
    /// summaries are equal only when card order and values agree.
    /// </summary>
    private static string Summary(IEnumerable<SifCard> cards, params string[] names) =>
        string.Join("|", cards.Where(c => names.Contains(c.Ident)).Select(c => c.Ident + ":" + string.Join(",", c.Data)));

    /// <summary>
    /// The card kinds whose data must survive a conversion unchanged.
    /// </summary>
    private static readonly string[] Kept = { "GNODE", "GCOORD", "GELMNT1", "BNLOAD", "BELOAD1", "TDLOAD" };

    [Test]
    public void SifConverter_RoundTripKeepsNodesElementsAndLoads()
    {
        var fem = SmallModel.Write(dir);

        var sin = SifConverter.ConvertToSin(fem);
        var back = SifConverter.ConvertToFem(sin);

        // Converting to SIN is expected to append R1, and converting back to FEM to add T1 after
        // that.
        Assert.That(Path.GetFileName(sin), Is.EqualTo("modelR1.sin"));
        Assert.That(Path.GetFileName(back), Is.EqualTo("modelR1T1.FEM"));
        Assert.That(Summary(ReadFem(back), Kept), Is.EqualTo(Summary(ReadFem(fem), Kept)));
        // After a round trip, the TDLOAD card's single text line still carries the load case name
        // once padding is trimmed.
        Assert.That(ReadFem(back).Single(c => c.Ident == "TDLOAD").TextLines.Single().Trim(), Is.EqualTo("LC_1"));
    }

    [Test]
    public void SifToolStartUp_ConvertSif2SinAndBackKeepsModel()
    {
        var fem = SmallModel.Write(dir);

        // The database is initialised before either conversion and closed only after both have
        // run.
        SifToolStartUp.InitializeSiftool();
        SifToolStartUp.ConvertSif2Sin(fem, out var sin);
        var back = Path.Combine(dir, "back.FEM");
        SifToolStartUp.ConvertSin2Sif(back, sin);
        SifToolStartUp.CloseExistingSifToolDataBase();

        // The SIN file is placed next to the FEM input, under the same base name.
        Assert.That(sin, Is.EqualTo(Path.Combine(dir, "model.SIN")));
        Assert.That(Summary(ReadFem(back), Kept), Is.EqualTo(Summary(ReadFem(fem), Kept)));

        // A value stored with PUT comes back from GET; the third argument is unused by GET here.
        SIFTool.VTPRMS("PUT", "OUTNAME", "model.lis");
        Assert.That(SIFTool.VTPRMS("GET", "OUTNAME", string.Empty), Is.EqualTo("model.lis"));
    }

    [Test]
    public void SifToolStartUp_OpenExistingDataBaseRejectsWrongExtensionAndMissingFile()
    {
        var other = Path.Combine(dir, "x.FEM");
        File.WriteAllText(other, "");
        // An existing file with the .FEM extension is refused with ApplicationException, while a
        // .SIN path that does not exist gives FileNotFoundException.
        Assert.Throws<ApplicationException>(() => SifToolStartUp.OpenExistingSifToolDataBase(other));
        Assert.Throws<FileNotFoundException>(() => SifToolStartUp.OpenExistingSifToolDataBase(Path.Combine(dir, "none.SIN")));
    }

    [Test]
    public void ReadStream_QueriesGiveTheCardsWritten()
    {
        var sin = SifConverter.ConvertToSin(SmallModel.Write(dir));
        // The true flag opens the file read-only, as the writer test further down shows.
        var file = GALDALOR.Belvara.Commons.IO.SifLib.Sif.OpenDirectAccess(sin, true);
        var reader = SifStreamFactory.GetInstance().AquireReader(file);

        var count = reader.CountAll<Gnode>();
        var coords = reader.ReadAll<Gcoord>();
        var bnbcd = reader.ReadSelected<Bnbcd>(new[] { 2 });
        var loadCases = reader.GetLoadCardsIds<Bnload>(new[] { "bnload" });
        // Two key arrays narrow the selection down to a single BNLOAD card.
        var loads = reader.ReadSelected<Bnload>(new[] { 1 }, new[] { 3 });
        var tdload = reader.ReadAll<Tdload>().Single();
        var element = reader.ReadAll<Gelmnt1>().Single();
        file.Close();

        Assert.That(count, Is.EqualTo(4));
        Assert.That(coords.Select(c => (c.Nodeno, c.Xcoord, c.Ycoord)), Is.EqualTo(new[] { (1, 0.0, 0.0), (2, 2.0, 0.0), (3, 2.0, 1.0), (4, 0.0, 1.0) }));
        // Node 2's boundary card fixes only the second and third degrees of freedom.
        Assert.That(bnbcd.Single().Fix, Is.EqualTo(new[] { BcFix.Free, BcFix.Fixed, BcFix.Fixed, BcFix.Free, BcFix.Free, BcFix.Free }));
        Assert.That(loadCases, Is.EqualTo(new[] { 1 }));
        // Index 2 holds the third load component, a 1000 load in the negative direction.
        Assert.That(loads.Single().Rload[2], Is.EqualTo(-1000));
        Assert.That((tdload.Iref, tdload.Text), Is.EqualTo((1, "LC_1")));
        // Elnox 11 is the external number and Elno 1 the internal one; the result reader later
        // maps 1 back to 11.
        Assert.That((element.Elnox, element.Elno, element.Nodin), Is.EqualTo((11, 1, new[] { 1, 2, 3, 4 })));
    }

    [Test]
    public void ReadStream_OnClosedFileIsRefusedAndUnknownReferencesAreSkipped()
    {
        var sin = SifConverter.ConvertToSin(SmallModel.Write(dir));
        var file = GALDALOR.Belvara.Commons.IO.SifLib.Sif.OpenDirectAccess(sin, true);
        var reader = SifStreamFactory.GetInstance().AquireReader(file);

        // The unknown node 99 is skipped without an error, so only node 2 comes back.
        Assert.That(reader.ReadSelected<Gcoord>(new[] { 2, 99 }).Select(c => c.Nodeno), Is.EqualTo(new[] { 2 }));
        Assert.That(reader.CountAll<Bnacclo>(), Is.EqualTo(0));
        file.Close();

        // Once the file is closed, a reader taken earlier is refused.
        Assert.Throws<PermissionNotGrantedException>(() => reader.ReadAll<Gnode>());
    }

    [Test]
    public void ReadStream_TwoOpenFilesAreEachReadFromTheirOwnFile()
    {
        var first = GALDALOR.Belvara.Commons.IO.SifLib.Sif.OpenDirectAccess(SifConverter.ConvertToSin(SmallModel.Write(dir)), true);
        // The second model, written with false, holds one BNLOAD card where the first holds two.
        var second = GALDALOR.Belvara.Commons.IO.SifLib.Sif.OpenDirectAccess(SifConverter.ConvertToSin(SmallModel.Write(dir, "other.FEM", false)), true);
        var factory = SifStreamFactory.GetInstance();
        var firstReader = factory.AquireReader(first);
        var secondReader = factory.AquireReader(second);

        Assert.That(firstReader.ReadAll<Bnload>().Length, Is.EqualTo(2));
        Assert.That(secondReader.ReadAll<Bnload>().Length, Is.EqualTo(1));
        // Closing one file leaves the reader on the other file working.
        second.Close();
        Assert.That(firstReader.CountAll<Beload1>(), Is.EqualTo(2));
        first.Close();
    }

    [Test]
    public void WriteStream_SavedCardsAreReadBackAfterReopen()
    {
        var path = Path.Combine(dir, "loads.SIN");
        var factory = SifStreamFactory.GetInstance();
        var file = factory.NewDirectAccess(path);
        var writer = factory.AquireWriter(file);
        var load = new Bnload();
        load.Initialize(3, 1, 0, 7, new double[] { 1, 2, 3, 0, 0, 0 }, null);
        Assert.That(writer.SaveCard(load), Is.True);
        // The writer is closed before its file; the file is then reopened read-only to check what
        // was saved.
        writer.Close();
        file.Close();

        file = factory.OpenDirectAccess(path, true);
        var read = factory.AquireReader(file).ReadAll<Bnload>().Single();
        file.Close();

        // Ndof comes back as 6, the number of load values passed to Initialize.
        Assert.That((read.Llc, read.Nodeno, read.Ndof, read.Rload), Is.EqualTo((3, 7, 6, new double[] { 1, 2, 3, 0, 0, 0 })));
    }

    [Test]
    public void AquireWriter_SecondWriterOnHeldFileIsRefused()
    {
        var factory = SifStreamFactory.GetInstance();
        var file = factory.NewDirectAccess(Path.Combine(dir, "held.SIN"));
        var first = factory.AquireWriter(file);

        // While the first writer holds the file, a second one is refused.
        Assert.Throws<PermissionNotGrantedException>(() => factory.AquireWriter(file));

        first.Close();
        // After the first writer closes, a new writer is granted and the closed one reports it is
        // no longer granted.
        var second = factory.AquireWriter(file);
        Assert.That(second.IsGranted, Is.True);
        Assert.That(first.IsGranted, Is.False);
        file.Close();
    }

    [Test]
    public void AquireWriter_ReadOnlyFileIsRefusedAndCopyToSameFileIsNotSupported()
    {
        var sin = SifConverter.ConvertToSin(SmallModel.Write(dir));
        var factory = SifStreamFactory.GetInstance();
        var readOnly = factory.OpenDirectAccess(sin, true);
        Assert.Throws<PermissionNotGrantedException>(() => factory.AquireWriter(readOnly));
        // Clearing ReadOnly on the open file is enough for a writer to be granted.
        readOnly.ReadOnly = false;
        var writer = factory.AquireWriter(readOnly);
        var reader = factory.AquireReader(readOnly);

        // Copying a file's cards onto a writer for the same file is rejected.
        Assert.Throws<NotSupportedException>(() => reader.CopyTo(writer));
        readOnly.Close();
    }

    [Test]
    public void WindMergeTool_SumsDuplicateLoadsPerLoadCaseAndTarget()
    {
        SmallModel.Write(dir);
        IWindMerge merge = new WindMergeTool("model.FEM", dir, "merged.FEM", dir);

        // Prepare comes first, every BNLOAD and BELOAD1 group is written back, and Finalise ends
        // the output.
        merge.Prepare();
        foreach (var group in merge.ReadBnload())
            foreach (var data in group) merge.WriteBnload(data);
        foreach (var group in merge.ReadBeload1())
            foreach (var data in group) merge.WriteBeload1(data);
        merge.Finalise();

        var cards = ReadFem(Path.Combine(dir, "merged.FEM"));
        // The model's two BNLOAD cards are summed into one, with the value at index 8 totalling
        // -1500.
        Assert.That(cards.Single(c => c.Ident == "BNLOAD").Data[8], Is.EqualTo(-1500));
        Assert.That(cards.Single(c => c.Ident == "BELOAD1").Data.Skip(10), Is.EqualTo(new double[] { 0, 0, 15, 0, 0, 15 }));
        // Finalise leaves IEND as the last card, and the four GNODE cards are copied through once
        // each.
        Assert.That(cards.Last().Ident, Is.EqualTo("IEND"));
        Assert.That(cards.Count(c => c.Ident == "GNODE"), Is.EqualTo(4));
    }

    [Test]
    public void WindMergeTool_MergeKeepsLoadsWithOtherControlDataApart()
    {
        var tool = new WindMergeTool("a.FEM", dir, "b.FEM", dir);
        // Rows a and c differ only at index 6, the summed value; row b differs at index 1, the
        // control data that keeps it apart.
        var a = new double[] { 1, 1, 0, 0, 3, 6, 1, 0, 0, 0, 0, 0 };
        var b = new double[] { 1, 2, 0, 0, 3, 6, 1, 0, 0, 0, 0, 0 };
        var c = new double[] { 1, 1, 0, 0, 3, 6, 2, 0, 0, 0, 0, 0 };

        var merged = tool.Merge(new BNLoad("x"), new List<double[]> { a, b, c });

        Assert.That(merged.Count, Is.EqualTo(2));
        // The first merged row is a plus c: 1 + 2 = 3 at index 6, while row b passes through
        // unchanged with 1.
        Assert.That(merged[0][6], Is.EqualTo(3));
        Assert.That(merged[1][6], Is.EqualTo(1));
    }

    [Test]
    public void GeneralResultFileReader_AnswersModelQueriesFromTheSinStore()
    {
        var sin = SifConverter.ConvertToSin(SmallModel.Write(dir));

        // The reader answers from the converted SIN store; the using declaration disposes it at
        // the end of the test.
        using var reader = new GeneralResultFileReader(sin, dir);
        var superElements = reader.GetAllSuperElements();
        var sets = reader.GetSetNames();
        var setElements = reader.GetSetElements(1);
        var cases = reader.GetResultCaseNames();
        var nodes = reader.GetElementNodes(1);
        reader.GetElementMaterial(1, out var thickness, out var yield, out var young);
        var external = reader.GetExternalFromInternalElementId(1);

        Assert.That(superElements.Keys, Is.EqualTo(new[] { 1 }));
        Assert.That(sets, Is.EqualTo(new Dictionary<int, string> { { 1, "DECK1" } }));
        Assert.That(setElements, Is.EqualTo(new[] { 1 }));
        Assert.That(cases, Is.EqualTo(new Dictionary<int, string> { { 1, "LC_1" } }));
        Assert.That(nodes.Select(n => (n.X, n.Y)), Is.EqualTo(new[] { (0.0, 0.0), (2.0, 0.0), (2.0, 1.0), (0.0, 1.0) }));
        // Shell element 1 is expected to report a 0.01 thickness, a 3.55e8 yield and a 2.1e11
        // Young's modulus.
        Assert.That((thickness, yield, young), Is.EqualTo((0.01, 3.55e8, 2.1e11)));
        Assert.That(external, Is.EqualTo(11));
    }

    [Test]
    public void GeneralResultFileReader_MissingFileAndSolverResultsGiveErrors()
    {
        Assert.Throws<FileNotFoundException>(() => new GeneralResultFileReader(Path.Combine(dir, "none.SIN"), dir));

        var sin = SifConverter.ConvertToSin(SmallModel.Write(dir));
        using var reader = new GeneralResultFileReader(sin, dir);
        // The converted model has no solver results, so asking for element centre stress throws
        // IOException.
        Assert.Throws<IOException>(() => reader.GetElementCenterStress(1, 1, out _, out _, out _, out _));
    }
}
