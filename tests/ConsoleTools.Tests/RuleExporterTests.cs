using System.Reflection;

namespace ConsoleTools.Tests;

public class RuleExporterTests
{
    /// <summary>
    /// The exporter is loaded by assembly name, so it has to be referenced by the test project and
    /// copied beside it.
    /// </summary>
    private static readonly Assembly Exporter = Assembly.Load("MELVENIX.Nauticus.Hull.RuleExporter");

    [Test]
    public void RootExport_WrapsTheTaskInTheProjectsDummyRoot()
    {
        var dir = ProgramRunner.NewFolder();
        Directory.CreateDirectory(Path.Combine(dir, "Tasks", "Common"));
        File.WriteAllText(Path.Combine(dir, "Hull.ruleproj"),
            "<ruleproject><taskmodels><taskmodel><name>Tasks\\Plates.xml</name></taskmodel></taskmodels></ruleproject>");
        File.WriteAllText(Path.Combine(dir, "Tasks", "Plates.xml"),
            "<taskmodel name=\"Plates\" script=\"Tasks\\start.jsx\"><reference>Scripting.RV5.dll</reference>" +
            "<task name=\"Plates\" compile=\"true\"/></taskmodel>");
        File.WriteAllText(Path.Combine(dir, "Tasks", "start.jsx"), "RunPlates();");
        // The /Root switch takes this file from Tasks\Common, so it must sit there under this
        // exact name.
        File.WriteAllText(Path.Combine(dir, "Tasks", "Common", "dummyRoot.xml"),
            "<taskmodel name=\"dummyRoot\"><task name=\"Root\"/><task name=\"Task\"/></taskmodel>");

        // The project file, task name and output prefix are passed as arguments, so the outputs
        // are named plates_Startup.jsx and plates_TaskModel.jsx under out.
        var output = ProgramRunner.Run(Exporter, dir, Path.Combine(dir, "Hull.ruleproj"), "/Task", "Plates", "/Export", "out/plates", "/Root");

        Assert.That(output, Does.Contain("Export OK"));
        Assert.That(File.ReadAllText(Path.Combine(dir, "out", "plates_Startup.jsx")), Does.Contain("RunPlates();"));
        var model = System.Xml.Linq.XElement.Load(Path.Combine(dir, "out", "plates_TaskModel.jsx"));
        Assert.That((string)model.Attribute("name"), Is.EqualTo("dummyRoot"));
        // The reference comes from the Plates task model, not from the root, which declares none.
        Assert.That(model.Element("reference")?.Value, Is.EqualTo("Scripting.RV5.dll"));
        // The second task slot of the root is the one that gets linked: it is renamed to the task
        // and points at the absolute path of the task's file.
        var linked = model.Elements("task").ElementAt(1);
        Assert.That(((string)linked.Attribute("name"), (string)linked.Attribute("link")),
            Is.EqualTo(("Plates", Path.Combine(dir, "Tasks", "Plates.xml"))));
    }
}
