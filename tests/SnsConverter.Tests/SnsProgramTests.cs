using System.Diagnostics;
using GALDALOR.Belvara.Converters.SNS.Console;

namespace SnsConverter.Tests;

/// <summary>The program as started from the command line.</summary>
public class SnsProgramTests
{
    private static string NewFolder()
    {
        var path = Path.Combine(Path.GetTempPath(), "suite-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(path);
        return path;
    }

    [Test]
    public void BadArguments_PrintHelpWriteEmergencyLogAndExitMinusOne()
    {
        // Bad arguments end the process (Environment.Exit), so the program runs in its own process.
        string folder = NewFolder();
        string input = Path.Combine(folder, "model.bdf");
        File.WriteAllText(input, "ENDDATA\n");
        var start = new ProcessStartInfo("dotnet")
        {
            RedirectStandardError = true,
            RedirectStandardOutput = true,
            WorkingDirectory = folder,
        };
        // The test assembly's copy of the program is run through the dotnet host.
        start.ArgumentList.Add(typeof(Program).Assembly.Location);
        start.ArgumentList.Add("-i");
        start.ArgumentList.Add(input);
        start.ArgumentList.Add("-o");
        start.ArgumentList.Add(Path.Combine(folder, "model.fem"));
        using var process = Process.Start(start)!;
        // Both redirected streams are read to the end before WaitForExit. Only stderr is checked.
        string stderr = process.StandardError.ReadToEnd();
        process.StandardOutput.ReadToEnd();
        process.WaitForExit();

        Assert.That(process.ExitCode, Is.EqualTo(255)); // -1 as seen by the parent
        Assert.That(stderr, Does.Contain("[Required] input path to file to convert."));
        Assert.That(stderr, Does.Contain("Direction of conversion missing (use -s or -n)."));
        // The emergency log has a fixed name in the temp folder, shared by every run, so only its
        // content is checked.
        string emergencyLog = Path.Combine(Path.GetTempPath(), "sns_emergency_log.txt");
        Assert.That(File.ReadAllText(emergencyLog), Does.Contain("Direction of conversion missing"));
    }

    [Test]
    public void Conversion_StopsAtTheLicenceCheck()
    {
        string folder = NewFolder();
        File.WriteAllText(Path.Combine(folder, "model.bdf"), SnsConverterTests.SmallBdf);
        // Main resolves the relative paths against the process-wide current folder, which the
        // finally block restores even if Main throws.
        var previous = Directory.GetCurrentDirectory();
        int exit;
        try
        {
            Directory.SetCurrentDirectory(folder);
            exit = Program.Main(new[] { "-n", "-p=0", "-i", "model.bdf", "-o", "model.fem", "-l", "log" });
        }
        finally
        {
            Directory.SetCurrentDirectory(previous);
        }

        // A refused licence gives a nonzero exit, no output file, and the refusal in the -l log.
        Assert.That(exit, Is.Not.EqualTo(0));
        Assert.That(File.Exists(Path.Combine(folder, "model.fem")), Is.False);
        Assert.That(File.ReadAllText(Path.Combine(folder, "log")), Does.Contain("License check failed").And.Contain("NAS_SES"));
    }

    [Test]
    public void BareOutputName_SesFileIsTakenInTheCurrentFolder()
    {
        // -s derives the ses path from the output path; a failed path check ends the process.
        string folder = NewFolder();
        // A FEM file holding only an IEND card.
        File.WriteAllText(Path.Combine(folder, "model.FEM"), "IEND                0.00            0.00            0.00            0.00\n");
        var start = new ProcessStartInfo("dotnet")
        {
            RedirectStandardError = true,
            RedirectStandardOutput = true,
            WorkingDirectory = folder,
        };
        foreach (var a in new[] { typeof(Program).Assembly.Location, "-s", "-p=0", "-i", "model.FEM", "-o", "back.bdf" })
            start.ArgumentList.Add(a);
        using var process = Process.Start(start)!;
        string stderr = process.StandardError.ReadToEnd();
        process.StandardOutput.ReadToEnd();
        process.WaitForExit();

        Assert.That(process.ExitCode, Is.EqualTo(3), stderr); // the licence refusal, logged as an error
        // With a bare -o name, the log (back.txt) and the ses path (back.ses) both take the
        // output's base name in the working folder.
        Assert.That(File.ReadAllText(Path.Combine(folder, "back.txt")),
            Does.Contain("Session path : " + Path.Combine(folder, "back.ses")).And.Contain("License check failed"));
    }

    [Test]
    public void ConfigFile_ArgumentsAreReadWithCommentsIgnored()
    {
        string folder = NewFolder();
        string config = Path.Combine(folder, "sns.cfg");
        // Whole-line and trailing "//" comments are dropped, so -eid stays unset. The quoted path
        // keeps its space, and -ngap=0 turns gaps off for nodes.
        File.WriteAllText(config,
            "// conversion of the midship model\n" +
            "-n            // Nastran to Belvara\n" +
            "-i \"" + Path.Combine(folder, "in model.bdf") + "\"\n" +
            "-o out.fem\n" +
            "// -eid=5\n" +
            "-nid=100 -ngap=0\n");

        var parser = new ArgumentsParser();
        string summary = parser.ParseArgs(new[] { "-c", config });
        var parsed = parser.GetParsedArguments();

        // InputToConfigPath holds the -c path as given.
        Assert.That(parser.InputToConfigPath, Is.EqualTo(config));
        Assert.That(parsed.Option, Is.EqualTo(GALDALOR.Belvara.Converters.Common.Services.ConversionArguments.Arguments.ConversionOption.ToBelvara));
        Assert.That(parsed.InputPath, Is.EqualTo(Path.Combine(folder, "in model.bdf")));
        Assert.That((parsed.StartingNodeId, parsed.StartingElementId, parsed.AllowGapsInNodes), Is.EqualTo(((int?)100, (int?)null, false)));
        Assert.That(summary, Does.Contain("Path to configuration file with input parameters : " + config));
    }

    [Test]
    public void ConfigFile_NamingAnotherConfigFileIsIgnoredWithAWarning()
    {
        string folder = NewFolder();
        string config = Path.Combine(folder, "sns.cfg");
        // A -c inside a config file is not followed. The file gives a warning instead, and
        // InputToConfigPath stays null.
        File.WriteAllText(config, "-s -i a.fem -o b.bdf -c other.cfg\n");

        var parser = new ArgumentsParser();
        string summary = parser.ParseArgs(new[] { "-c", config });

        Assert.That(summary, Does.Contain("Warning: path to configuration file inside of configuration file is ignored."));
        Assert.That(parser.InputToConfigPath, Is.Null);
    }
}
