/*
 * Runs the command-line batch path of CmdLineArgsHelper from start to end. Each test writes a
 * shell program and a script that adds a general activity pointing at it. It then passes a job
 * name, the script after /com, and optionally /run and /batch. Checks read the exit code asked of
 * the substituted application service and the job saved to disk. SetUp must give each test a
 * current WPF application, a root workspace under the fixture's Root, and a helper re-initialised
 * against the current model's services. TearDown resets IsBatch so later tests run interactively.
 */
using System.Windows;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using NSubstitute;
using OBBEBEX.Sigma.ApplicationCore;

namespace ManagerModel.Tests;

public class BatchCommandLineTests : ModelFixture
{
    [SetUp]
    public void MainWindow()
    {
        // Constructing the Application makes it the current WPF application, and the window
        // becomes its main window. The object itself is not kept.
        new Application { MainWindow = new Window() };
        // Jobs created from the command line are then placed under the fixture's Root, where
        // JobFile looks for them.
        ServiceContainer.Current.Resolve<IOptionsService>().Retrieve().RootWorkspace = Root;
        // The helper takes its services once per process; each test boots a new model.
        typeof(CmdLineArgsHelper).TypeInitializer.Invoke(null, null);
    }

    [TearDown]
    public void Interactive() => CmdLineArgsHelper.IsBatch = false;

    string Script(string name, string program)
    {
        var exe = Path.Combine(Root, name + ".cmd");
        // The shebang line lets the file run as a shell script, even with a .cmd extension.
        File.WriteAllText(exe, "#!/bin/sh\n" + program + "\n");
        // Without the execute bit the operating system cannot start the file as a program.
        File.SetUnixFileMode(exe, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        var js = Path.Combine(Root, name + ".js");
        // The script adds one GeneralActivity named General1 whose ProgramName is the absolute
        // path of the shell file. It then calls Run itself, so the activity runs on import even
        // when /run is not passed.
        File.WriteAllText(js, $"General1 = new GeneralActivity();\nthis.Activities.Add(General1);\nGeneral1.Name = \"General1\";\nGeneral1.ProgramName = \"{exe}\";\nGeneral1.Run();\n");
        return js;
    }

    [Test]
    public void BatchRunCreatesImportsRunsSavesAndExitsZero()
    {
        var app = ServiceContainer.Current.Resolve<IApplicationService>();

        CmdLineArgsHelper.RunCmdLineArgs(new[] { "Batch", "/com", Script("x", "echo ran > out.txt"), "/run", "/batch" });

        app.Received().Exit(0);
        // Reopening the job file from disk shows the batch run saved the job with the activity's
        // final state.
        var saved = Jobs.OpenJob(JobFile("Batch"));
        Assert.That(saved.Activities.Single().Status, Is.EqualTo(RunningStatus.Completed));
        Assert.That(File.Exists(Path.Combine(saved.Activities.Single().Workspace, "out.txt")));
    }

    [Test]
    public void FailedActivityIsSavedAsFailedAndAnErrorExitsOne()
    {
        var app = ServiceContainer.Current.Resolve<IApplicationService>();

        // No /run here, yet the activity still fails, because the imported script runs it.
        CmdLineArgsHelper.RunCmdLineArgs(new[] { "Fail", "/com", Script("x", "exit 3"), "/batch" });
        Assert.That(Jobs.OpenJob(JobFile("Fail")).Activities.Single().Status, Is.EqualTo(RunningStatus.Failed));
        app.Received().Exit(0); // the code exits with 1 only on an error, not on a failed activity

        // The script path does not exist, so the import step fails and the batch exits with 1.
        CmdLineArgsHelper.RunCmdLineArgs(new[] { "Gone", "/com", Path.Combine(Root, "none.js"), "/batch" });
        app.Received().Exit(1);

        // An argument that is only whitespace makes RunCmdLineArgs return false.
        Assert.That(CmdLineArgsHelper.RunCmdLineArgs(new[] { " " }), Is.False);
    }
}
