using System.IO.Compression;
using System.Reflection;
using Newtonsoft.Json.Linq;
using OBBEBEX.One.Graphics.C3;
using OcxConverterApp;

namespace OcxConvert.Tests;

public class ConvertTests
{
    /// <summary>
    /// Swaps Console.Out and Console.Error for string writers and restores both in the finally
    /// block, so an action that throws cannot leave later tests writing into these writers. If the
    /// action throws, the exception propagates and nothing is returned.
    /// </summary>
    private static (string Output, string Error) Capture(Action action)
    {
        var output = new StringWriter();
        var error = new StringWriter();
        var (oldOut, oldError) = (Console.Out, Console.Error);
        Console.SetOut(output);
        Console.SetError(error);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(oldOut);
            Console.SetError(oldError);
        }

        return (output.ToString(), error.ToString());
    }

    /// <summary>
    /// Runs the converter's Main in-process through its assembly entry point. The args array is
    /// wrapped in an object[] because Invoke takes one element per parameter; Main has a single
    /// string[] parameter.
    /// </summary>
    private static (string Output, string Error) RunProgram(params string[] args) =>
        Capture(() => typeof(ConverterOptions).Assembly.EntryPoint!.Invoke(null, new object[] { args }));

    [Test]
    public void Program_PrintsHelp_RejectsMissingInput_AndStopsAtTheLicenceCheck()
    {
        Assert.That(RunProgram().Output, Does.Contain("Usage: OCXconverter.exe"));
        // --help wins even when it comes after an input file and other flags.
        Assert.That(RunProgram("model.3Docx", "-f", "json", "--help").Output, Does.Contain("Usage: OCXconverter.exe"));

        var missing = RunProgram(Path.Combine(Path.GetTempPath(), "no-such-model.3Docx"));
        Assert.That(missing.Error, Does.Contain("The specified OCX model does not exist."));

        // A valid model, so the run gets past the input check and is refused only at the licence
        // check.
        var input = OcxModel.WriteTwoPlates();
        var refused = RunProgram(input, "-o", Path.GetDirectoryName(input)!);
        Assert.That(refused.Error, Does.Contain("License is not valid, it has expired or license check failed."));
        // A refused run leaves no zip next to the input.
        Assert.That(Directory.GetFiles(Path.GetDirectoryName(input)!, "*.zip"), Is.Empty);
    }

    [Test]
    public async Task Cgeo_ZipHoldsModelGeometryAndMapping_WithOnePartPerPlateOverItsOutline()
    {
        var input = OcxModel.WriteTwoPlates();
        var output = Path.GetDirectoryName(input)!;

        await new OcxConverter(new ConverterOptions { InputFilePath = input, OutputPath = output, Format = "cgeo" }).Convert();

        // The zip name is the input file name plus "_CGEO.zip"; entry names use the lower-case
        // ".3docj".
        using var archive = ZipFile.OpenRead(Path.Combine(output, "twoplates_CGEO.zip"));
        Assert.That(archive.Entries.Select(e => e.Name), Is.EquivalentTo(new[] { "twoplates.3docj", "structure.cgeo", "cgeoMapping.json" }));
        // Only the input and the zip remain in the folder, so the loose output files are gone once
        // they are zipped.
        Assert.That(Directory.GetFiles(output).Select(Path.GetFileName), Is.EquivalentTo(new[] { "twoplates.3Docx", "twoplates_CGEO.zip" }));

        var mapping = JArray.Parse(new StreamReader(archive.GetEntry("cgeoMapping.json")!.Open()).ReadToEnd());
        // Mapping order follows plate order in the file: pl1, then pl2.
        Assert.That(mapping.Select(m => (string)m["ID"]), Is.EqualTo(new[] { "pl1", "pl2" }));

        using var cgeo = new MemoryStream();
        archive.GetEntry("structure.cgeo")!.Open().CopyTo(cgeo);
        // CopyTo leaves the position at the end, so rewind before reading.
        cgeo.Position = 0;
        var parts = new CgeoReader().ReadFile(cgeo).Parts;
        Assert.That(parts, Has.Count.EqualTo(2));
        // Each part is the triangulated outline of its plate: pl1 spans x 0..4, pl2 x 4..10, both y 0..3 on z = 0.
        Assert.That(Extent(parts[0]), Is.EqualTo((0f, 4f, 0f, 3f, 0f, 0f)));
        Assert.That(Extent(parts[1]), Is.EqualTo((4f, 10f, 0f, 3f, 0f, 0f)));
        Assert.That(parts.Select(p => p.Indices.Count), Is.All.EqualTo(6), "a rectangle is two triangles");
    }

    [Test]
    public async Task Cgeo_MeshesEachPanelStiffenerWithItsPlates_AnAngleWithItsFlange()
    {
        var input = OcxModel.WriteStiffenedPanel();
        var output = Path.GetDirectoryName(input)!;

        await new OcxConverter(new ConverterOptions { InputFilePath = input, OutputPath = output, Format = "cgeo" }).Convert();

        using var archive = ZipFile.OpenRead(Path.Combine(output, "stiffened_CGEO.zip"));
        var mapping = JArray.Parse(new StreamReader(archive.GetEntry("cgeoMapping.json")!.Open()).ReadToEnd());
        // Plates come before stiffeners, each in file order, so parts[2] is st1 and parts[3] is
        // st2.
        Assert.That(mapping.Select(m => (string)m["ID"]), Is.EqualTo(new[] { "pl1", "pl2", "st1", "st2" }));

        using var cgeo = new MemoryStream();
        archive.GetEntry("structure.cgeo")!.Open().CopyTo(cgeo);
        cgeo.Position = 0;
        var parts = new CgeoReader().ReadFile(cgeo).Parts;
        // The flat bar is its 200 mm web standing on y = 1; the angle's 250 mm web on y = 2 carries
        // a 90 mm flange at its top towards +y.
        Assert.That(Extent(parts[2]), Is.EqualTo((0f, 10f, 1f, 1f, 0f, 0.2f)));
        Assert.That(parts[2].Indices, Has.Count.EqualTo(6));
        // The 90 mm flange gives y 2..2.09 in metres, and the 250 mm web gives z 0..0.25.
        Assert.That(Extent(parts[3]), Is.EqualTo((0f, 10f, 2f, 2.09f, 0f, 0.25f)));
        Assert.That(parts[3].Indices, Has.Count.EqualTo(12), "web and flange, two triangles each");
    }

    /// <summary>
    /// Returns the bounds (minX, maxX, minY, maxY, minZ, maxZ). Vertices are flat x, y, z triples,
    /// so index % 3 picks the axis.
    /// </summary>
    private static (float, float, float, float, float, float) Extent(CgeoPart part)
    {
        var xs = part.Vertices.Where((_, i) => i % 3 == 0).ToList();
        var ys = part.Vertices.Where((_, i) => i % 3 == 1).ToList();
        var zs = part.Vertices.Where((_, i) => i % 3 == 2).ToList();
        return (xs.Min(), xs.Max(), ys.Min(), ys.Max(), zs.Min(), zs.Max());
    }

    [Test]
    public async Task Json_ZipHoldsViewCaseAndGeometryZip_WithOneNodePerPlate()
    {
        var input = OcxModel.WriteTwoPlates();
        var output = Path.GetDirectoryName(input)!;

        await new OcxConverter(new ConverterOptions { InputFilePath = input, OutputPath = output, Format = "json" }).Convert();

        using var archive = ZipFile.OpenRead(Path.Combine(output, "twoplates_JSON.zip"));
        Assert.That(archive.Entries.Select(e => e.Name), Is.EquivalentTo(new[] { "twoplates.jvc", "twoplates-JsonGeometry.zip" }));

        var viewCase = JObject.Parse(new StreamReader(archive.GetEntry("twoplates.jvc")!.Open()).ReadToEnd());
        Assert.That(viewCase["Values"]!.Select(v => (string)v["Label"]), Is.EquivalentTo(new[] { "pl1", "pl2" }));

        using var geometry = new MemoryStream();
        archive.GetEntry("twoplates-JsonGeometry.zip")!.Open().CopyTo(geometry);
        // The geometry zip is itself an entry, so it is copied into memory and opened as a second
        // archive.
        using var geometryArchive = new ZipArchive(geometry);
        var nodes = geometryArchive.Entries.Select(e => JObject.Parse(new StreamReader(e.Open()).ReadToEnd())).ToList();
        Assert.That(nodes.Select(n => (string)n["Name"]), Is.EquivalentTo(new[] { "pl1", "pl2" }));
        Assert.That(nodes.Select(n => n["Children"]![0]!["Meshes"]![0]!["I"]!.Count()), Is.All.EqualTo(6));
    }

    [Test]
    public void ValidateAndZip_WithAMissingFile_ReportsItAndLeavesTheFilesAlone()
    {
        var folder = Path.GetDirectoryName(OcxModel.WriteTwoPlates())!;
        var present = Path.Combine(folder, "model.3docj");
        File.WriteAllText(present, "{}");
        var missing = Path.Combine(folder, "structure.cgeo");
        var zip = Path.Combine(folder, "model_CGEO.zip");
        // ValidateAndZipOutputFiles is private static and reached by name, so renaming it breaks
        // this lookup.
        var validateAndZip = typeof(OcxConverter).GetMethod("ValidateAndZipOutputFiles", BindingFlags.NonPublic | BindingFlags.Static)!;

        // Set inside the lambda, because Capture returns only the console text.
        object result = null;
        var (_, error) = Capture(() => result = validateAndZip.Invoke(null, new object[] { new[] { present, missing }, zip }));

        Assert.That(result, Is.False);
        Assert.That(error, Does.Contain("The following output files are missing:").And.Contain(missing));
        // No zip is made when any file is missing, and the file that exists is not deleted.
        Assert.That(File.Exists(zip), Is.False);
        Assert.That(File.Exists(present), Is.True);
    }
}

public class SchemaReaderTests
{
    [Test]
    public void SchemaReader_ReadsA310FileThroughTheXmlReader()
    {
        var logger = new OcxImport.Tools.OcxConsoleLogger();
        // The cast picks the constructor overload. Only reading is exercised, so no geometry part
        // is given.
        var factory = new OcxImport.OcxConverterFactory((GALDALOR.Commons.SurfaceGeometry.GeometryPart)null, null, logger);
        var reader = new OcxImport.SchemaReader(OcxModel.WriteTwoPlates(), new OcxImport.Tools.Filtering(factory, logger), logger);

        var vessel = reader.ReadVessel();

        Assert.That(vessel.Panels.Single().Plates.Select(p => p.Name), Is.EqualTo(new[] { "pl1", "pl2" }));
    }
}
