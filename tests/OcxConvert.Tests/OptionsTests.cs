using OcxConverterApp;

namespace OcxConvert.Tests;

public class OptionsTests
{
    [Test]
    public void Parse_TakesTheFirstArgumentAsInput_AndReadsFlagsAfterIt()
    {
        // "-p 0" is consumed without effect, the trailing "-p" has no value, "-ns" turns
        // ParallelRefSurface off, "-op" turns offsetting on, and the format is lower-cased.
        var options = ConverterOptions.Parse(new[] { "in.3Docx", "-f", "JSON", "-p", "0", "-ns", "-op", "-p" })!;

        Assert.That(options.InputFilePath, Is.EqualTo("in.3Docx"));
        Assert.That(options.Format, Is.EqualTo("json"));
        Assert.That(options.ParallelDegree, Is.EqualTo(1), "a degree that is not positive is consumed and ignored");
        Assert.That(options.ParallelRefSurface, Is.False);
        Assert.That(options.OffsetProfileByMaterialThickness, Is.True);
    }

    [Test]
    public void Validator_FallsBackToTheInputFolder_AndRejectsOtherFormats()
    {
        var input = OcxModel.WriteTwoPlates();
        // The output folder does not exist, so the validator replaces OutputPath in place with the
        // input's folder.
        var options = new ConverterOptions { InputFilePath = input, OutputPath = Path.Combine(Path.GetTempPath(), "no-such-folder-x"), Format = "cgeo" };
        Assert.That(OptionsValidator.AreOptionsValid(options), Is.True);
        Assert.That(options.OutputPath, Is.EqualTo(Path.GetDirectoryName(input)));

        // Console.Error is redirected only around the call, so the rejection message can be
        // checked.
        var error = new StringWriter();
        var old = Console.Error;
        Console.SetError(error);
        try
        {
            Assert.That(OptionsValidator.AreOptionsValid(new ConverterOptions { InputFilePath = input, Format = "stl" }), Is.False);
        }
        finally
        {
            Console.SetError(old);
        }

        Assert.That(error.ToString(), Does.Contain("Invalid format"));
    }
}
