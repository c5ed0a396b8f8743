using System.Reflection;

namespace ManagerShell.Tests;

public class DefaultLayoutTests
{
    [Test]
    public void DefaultLayoutIsAResourceOfTheProgramNamingThePanesCreateShellRegisters()
    {
        // The program's path comes from this test assembly's "ManagerProgram" metadata entry.
        // Single fails if that entry is missing or given twice.
        var path = typeof(DefaultLayoutTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "ManagerProgram").Value;
        var program = Assembly.LoadFile(Path.GetFullPath(path));

        // As RibbonViewModel.ResetLayout finds it.
        using var layout = program.GetManifestResourceStream(program.GetName().Name + ".Layouts.default_layout.xml");

        // The text is split on '\n' only, so the resource must use LF line endings and have no
        // trailing newline. The pane order matters.
        Assert.That(new StreamReader(layout).ReadToEnd().Split('\n'), Is.EqualTo(new[]
        {
            "startPage", "quickStartPage", "softwareUpdate", "applications", "fileOverview", "activityProperties",
            "command", "errorList", "jobComments", "attachments", "activityRunManager",
        }));
    }
}
