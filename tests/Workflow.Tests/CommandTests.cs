using MELVENIX.One.Workflow.CommandExecution;
using MELVENIX.One.Workflow.CommandModel;
using MELVENIX.One.Workflow.CommandModel.ExecutableCommands;
using MELVENIX.One.Workflow.CommandModel.ParameterModel;
using Newtonsoft.Json;

namespace Workflow.Tests;

public class CommandTests
{
    private string folder = null!;

    [SetUp]
    public void CreateFolder()
    {
        // Each test gets a fresh folder, deleted with its contents in TearDown.
        folder = Path.Combine(Path.GetTempPath(), "suite-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
    }

    [TearDown]
    public void DeleteFolder()
    {
        Directory.Delete(folder, true);
    }

    private static object Run(IExecutableCommand command)
    {
        using var runner = new CommandRunner();
        return runner.Execute("work", command, CancellationToken.None);
    }

    private RunCommand Append(string text)
    {
        // Appending through sh makes log.txt record the run order, one line per command. This
        // needs a POSIX shell.
        return new RunCommand { Command = "sh", Arguments = $"-c \"echo {text} >> log.txt\"", WorkingDirectory = folder };
    }

    [Test]
    public void WorkflowJsonRoundTripKeepsCommandTypesAndParameters()
    {
        var context = new ParameterContext();
        // A long is used because Json.NET reads integers back as Int64, so 3L compares equal after
        // the round trip.
        context.SetParameter("count", 3L);
        var workflow = new CommandSequence(
            new RunCommand { CommandId = "run", Command = "echo", Arguments = "hi", TimeoutSeconds = 5 },
            new CreateInputFileFromInlineTemplateCommand { Template = "#name#", InputFileName = "in.txt", Parameters = { ["name"] = "abc" } },
            new ForEachCommand { In = "o => new[] { 1 }", Do = new RunCommand { Command = "true" } })
        {
            ParameterContext = context
        };

        string json = workflow.SerializeObject();
        // Read with the suite's read settings. The assertion below checks that the concrete
        // command types come back.
        var read = JsonConvert.DeserializeObject<CommandSequence>(json, SerializationExtensions.GetSerializerSettingsForRead())!;

        Assert.That(read.ExecutableCommands.Select(c => c.GetType()), Is.EqualTo(new[] { typeof(RunCommand), typeof(CreateInputFileFromInlineTemplateCommand), typeof(ForEachCommand) }));
        var run = (RunCommand)read.ExecutableCommands[0];
        Assert.That((run.CommandId, run.Command, run.Arguments, run.TimeoutSeconds), Is.EqualTo(("run", "echo", "hi", 5)));
        Assert.That(((CreateInputFileFromInlineTemplateCommand)read.ExecutableCommands[1]).Parameters["name"], Is.EqualTo("abc"));
        Assert.That(((ForEachCommand)read.ExecutableCommands[2]).Do, Is.TypeOf<RunCommand>());
        Assert.That(read.ParameterContext!.TryGetParameter("count", out var count) ? count : null, Is.EqualTo(3L));
    }

    [Test]
    public void RunCommandReturnsTheOutput()
    {
        Assert.That(Run(new RunCommand { Command = "echo", Arguments = "hi" })?.ToString()?.Trim(), Is.EqualTo("hi"));
    }

    [Test]
    public void RunCommandWithATimeoutStopsTheProcessAndReturnsItsOutput()
    {
        // "early" is printed before the 1 s timeout cuts the 3 s sleep, and it must still be
        // returned.
        var output = Run(new RunCommand { Command = "sh", Arguments = "-c \"echo early; sleep 3\"", TimeoutSeconds = 1 });

        Assert.That(output?.ToString()?.Trim(), Is.EqualTo("early"));
    }

    [Test]
    public void TemplateCommandWritesTheFileWithParametersReplaced()
    {
        // "#name#" is six characters, so "abc" gets three trailing spaces. The sub folder is
        // created for the file.
        var command = new CreateInputFileFromInlineTemplateCommand
        {
            Template = "size=#name#;", InputFileName = "sub/in.txt", Parameters = { ["name"] = "abc" }, WorkingDirectory = folder
        };

        var content = Run(command);

        // The value is padded to the width of the placeholder.
        Assert.That(File.ReadAllText(Path.Combine(folder, "sub", "in.txt")), Is.EqualTo("size=abc   ;"));
        Assert.That(content, Is.EqualTo("size=abc   ;"));
    }

    [Test]
    public void TemplateCommandRefusesAFileOutsideTheWorkingDirectory()
    {
        // "../out.txt" resolves outside the working folder.
        var command = new CreateInputFileFromInlineTemplateCommand { Template = "x", InputFileName = "../out.txt", WorkingDirectory = folder };
        using var runner = new CommandRunner();

        // Execute does not throw here, and the failure shows only in CurrentWorkStatus.
        runner.Execute("work", command, CancellationToken.None);

        Assert.That(runner.CurrentWorkStatus.Status, Is.EqualTo(MELVENIX.One.Compute.Core.Scheduling.WorkStatus.Failed));
        Assert.That(File.Exists(Path.Combine(folder, "..", "out.txt")), Is.False);
    }

    [Test]
    public void CompositeRunsItsChildrenInOrder()
    {
        Run(new CommandSequence(Append("one"), Append("two"), Append("three")));

        Assert.That(File.ReadAllLines(Path.Combine(folder, "log.txt")), Is.EqualTo(new[] { "one", "two", "three" }));
    }

    [Test]
    public void CompositeStopsAtAFailingChildUnlessToldToContinue()
    {
        // A program that cannot be started makes this command fail.
        var failing = new RunCommand { Command = "no-such-program-here" };
        using var runner = new CommandRunner();

        runner.Execute("work", new CommandSequence(Append("one"), failing, Append("two")), CancellationToken.None);
        Assert.That(runner.CurrentWorkStatus.Status, Is.EqualTo(MELVENIX.One.Compute.Core.Scheduling.WorkStatus.Failed));
        // The runner is reused, and its status reflects the last Execute.
        runner.Execute("work", new CommandSequence(Append("three"), failing, Append("four")) { ContinueOnError = true }, CancellationToken.None);

        Assert.That(runner.CurrentWorkStatus.Status, Is.EqualTo(MELVENIX.One.Compute.Core.Scheduling.WorkStatus.Completed));
        // "two" is missing because the first sequence stopped, and "four" is present because of
        // ContinueOnError.
        Assert.That(File.ReadAllLines(Path.Combine(folder, "log.txt")), Is.EqualTo(new[] { "one", "three", "four" }));
    }

    [Test]
    public void CancellingStopsASequenceBeforeItsNextCommand()
    {
        using var runner = new CommandRunner();
        // The 300 ms cancellation fires during the 1 s sleep, before the append.
        using var cancellation = new CancellationTokenSource(TimeSpan.FromMilliseconds(300));

        runner.Execute("work", new CommandSequence(new RunCommand { Command = "sleep", Arguments = "1" }, Append("after")), cancellation.Token);

        Assert.That(runner.CurrentWorkStatus.Status, Is.EqualTo(MELVENIX.One.Compute.Core.Scheduling.WorkStatus.Cancelled));
        // log.txt never exists because the append never ran.
        Assert.That(File.Exists(Path.Combine(folder, "log.txt")), Is.False);
    }

    [Test]
    public void ForEachRunsItsDoOncePerItemOfIn()
    {
        // In is a lambda in text form, and three items give three appended lines.
        Run(new ForEachCommand { In = "o => new[] { 1, 2, 3 }", Do = new CommandSequence(Append("x")) });

        Assert.That(File.ReadAllLines(Path.Combine(folder, "log.txt")), Has.Length.EqualTo(3));
    }
}
