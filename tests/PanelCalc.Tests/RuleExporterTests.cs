using System.Diagnostics;

namespace PanelCalc.Tests;

/// <summary>Runs the RuleExporter console program (051) on a small rule project written here.</summary>
public class RuleExporterTests
{
    private string _dir;

    [SetUp]
    public void WriteRuleProject()
    {
        // A fresh uniquely named folder per test, so runs never see each other's output.
        _dir = Directory.CreateTempSubdirectory("ruleexp").FullName;
        Directory.CreateDirectory(Path.Combine(_dir, "Tasks"));
        File.WriteAllText(Path.Combine(_dir, "Calc.ruleproj"),
            "<ruleproject><taskmodels><taskmodel><name>Tasks\\Plates.xml</name></taskmodel></taskmodels></ruleproject>");
        File.WriteAllText(Path.Combine(_dir, "Tasks", "Plates.xml"),
            "<taskmodel name=\"Plates\" script=\"Tasks\\start.jsx\"><reference>Scripting.RV5.dll</reference>" +
            "<task name=\"Plates\" compile=\"true\"/></taskmodel>");
        File.WriteAllText(Path.Combine(_dir, "Tasks", "start.jsx"), "RunPlates();");
    }

    [TearDown]
    public void Remove() => Directory.Delete(_dir, true);

    [Test]
    public void Job3_ExportsTaskOfProject()
    {
        // The output is read from under the project folder, although the process keeps the test's
        // working directory. A relative /Export therefore resolves against the project.
        var (code, _) = Run(Path.Combine(_dir, "Calc.ruleproj"), "/Task", "Plates", "/NewProjName", "CalcPlates", "/Export", "out/plates");

        Assert.That(code, Is.EqualTo(0));
        var startup = File.ReadAllText(Path.Combine(_dir, "out", "plates_Startup.jsx"));
        // The startup script carries the new project name quoted, followed by the start script's
        // body.
        Assert.That(startup, Does.Contain("\"CalcPlates\"").And.Contain("RunPlates();"));
        Assert.That(File.ReadAllText(Path.Combine(_dir, "out", "plates_TaskModel.jsx")), Does.Contain("Scripting.RV5.dll"));
    }

    [Test]
    public void BadArgumentsAndFailingExports_GiveUsageOr99()
    {
        var project = Path.Combine(_dir, "Calc.ruleproj");

        var (unknown, output) = Run(project, "/Bogus");
        Assert.That(unknown, Is.EqualTo(1));
        Assert.That(output, Does.Contain("Unknown argument: '/Bogus'").And.Contain("Optional command line arguments"));

        // A valued option given last has no value and counts as unknown.
        Assert.That(Run(project, "/Task").Code, Is.EqualTo(1));
        Assert.That(Run(project, "/Task", "NoSuchTask", "/Export", "out/x").Code, Is.EqualTo(99));
        // A non-numeric /Rev passes argument parsing and fails during export, giving 99 rather
        // than the usage code 1.
        Assert.That(Run(project, "/Task", "Plates", "/Export", "out/x", "/Rev", "first").Code, Is.EqualTo(99));
        Assert.That(Run(Path.Combine(_dir, "Missing.ruleproj"), "/Task", "Plates", "/Export", "out/x").Code, Is.EqualTo(99));
        // Without /Export, nothing is written and the run ends in 99.
        Assert.That(Run(project, "/Task", "Plates").Code, Is.EqualTo(99), "no /Export");
    }

    private static (int Code, string Output) Run(params string[] args)
    {
        // Redirecting standard output requires UseShellExecute to be false.
        var psi = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, UseShellExecute = false };
        psi.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "MELVENIX.Nauticus.Hull.RuleExporter.dll"));
        foreach (var a in args)
            psi.ArgumentList.Add(a);
        using var p = Process.Start(psi)!;
        // Output is read to the end before waiting, so a full pipe buffer cannot block the child.
        var output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return (p.ExitCode, output);
    }
}
