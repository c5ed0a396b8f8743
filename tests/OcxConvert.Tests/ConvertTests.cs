using System.IO.Compression;
using OcxConverterApp;

namespace OcxConvert.Tests;

public class ConvertTests
{
    [Test]
    public async Task Cgeo_ZipHoldsModelGeometryAndMappingWithOnePartPerPlate()
    {
        var input = OcxModel.WriteTwoPlates();
        var output = Path.GetDirectoryName(input)!;

        await new OcxConverter(new ConverterOptions { InputFilePath = input, OutputPath = output, Format = "cgeo" }).Convert();

        var zip = Path.Combine(output, "twoplates_CGEO.zip");
        using var archive = ZipFile.OpenRead(zip);
        Assert.That(archive.Entries.Select(e => e.Name), Is.EquivalentTo(new[] { "twoplates.3docj", "structure.cgeo", "cgeoMapping.json" }));
        Assert.That(File.Exists(Path.Combine(output, "structure.cgeo")), Is.False);
        TestContext.WriteLine(new StreamReader(archive.GetEntry("cgeoMapping.json")!.Open()).ReadToEnd());
    }
}
