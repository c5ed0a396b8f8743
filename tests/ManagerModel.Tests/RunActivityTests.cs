/*
 * Runs activities through their own Run and through the job's Run, using small shell programs
 * written under the fixture's Root. A GeneralActivity runs the program named in ProgramName. The
 * Sestra and GeniE activities start a program that lists its starting workspace files into
 * files.txt. Most tests read the task's status straight after Run returns. The timeout test calls
 * Await first. The final test drives the task execution service directly with a task that does
 * nothing.
 */
using System.Windows;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Commons.Scripting.AutoCompletion;
using TaskStatus = GALDALOR.Belvara.Manager.Model.TaskStatus;
using OBBEBEX.Sigma.ApplicationCore;

namespace ManagerModel.Tests;

public class RunActivityTests : ModelFixture
{
    // RunInternal waits for the task while pumping the main window, as inside the WPF application.
    [SetUp]
    public void MainWindow() => new Application { MainWindow = new Window() };

    /// <summary>
    /// The activity is added to the job before ProgramName is set. Each call creates a job named
    /// "Run".
    /// </summary>
    GeneralActivity General(string script, out Job job)
    {
        job = Jobs.CreateJob(JobFile("Run"));
        var program = Path.Combine(Root, "program.cmd");
        File.WriteAllText(program, "#!/bin/sh\n" + script + "\n");
        File.SetUnixFileMode(program, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        var general = ServiceContainer.Current.Resolve<IObjectFactory>(job.Uid).CreateObject<GeneralActivity>("General1");
        job.AddChild(general);
        general.ProgramName = program;
        return general;
    }

    [Test]
    public void GeneralActivityRunsItsProgramAndCompletes()
    {
        var general = General("echo ran > out.txt", out var job);
        var seen = new List<RunningStatus>();
        // Collects every Status value as it changes. The test expects exactly Running and then
        // Completed, with no other step.
        general.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Activity.Status)) seen.Add(general.Status); };

        var task = general.Run();

        Assert.That(task.Status, Is.EqualTo(TaskStatus.Completed));
        Assert.That(seen, Is.EqualTo(new[] { RunningStatus.Running, RunningStatus.Completed }));
        // echo appends a newline, so the file holds "ran\n". The relative out.txt landing in the
        // workspace shows the program runs with the workspace as its working directory.
        Assert.That(File.ReadAllText(Path.Combine(general.Workspace, "out.txt")), Is.EqualTo("ran\n"));
    }

    [Test]
    public void NonZeroExitFailsTheActivity()
    {
        var general = General("exit 3", out var job);

        var task = general.Run();

        Assert.That(task.Status, Is.EqualTo(TaskStatus.Faulted));
        Assert.That(general.Status, Is.EqualTo(RunningStatus.Failed));
        // The task's message reports the program's exit code, here 3.
        Assert.That(task.Message, Does.Contain("exit code 3"));
    }

    [Test]
    public void TimeoutAbortsTheProgramAndFailsTheActivity()
    {
        var general = General("sleep 30", out var job);
        // The program sleeps 30 seconds. Finishing well under 15 seconds proves the timeout cut it
        // short.
        general.ExecutionTimeout = 1500;
        var watch = System.Diagnostics.Stopwatch.StartNew();

        var task = general.Run();
        // Waits for the abort to finish before task and activity status are read.
        task.Await();

        Assert.That(task.Status, Is.EqualTo(TaskStatus.Aborted));
        Assert.That(general.Status, Is.EqualTo(RunningStatus.Failed));
        Assert.That(watch.Elapsed, Is.LessThan(TimeSpan.FromSeconds(15)));
    }

    [Test]
    public void RunningTheWholeJobRunsEachActivityOnItsOwnContext()
    {
        var general = General("echo ran > out.txt", out var job);

        var task = job.Run();

        // task.Message is passed as the failure text so a failed job run shows why.
        Assert.That(task.Status, Is.EqualTo(TaskStatus.Completed), task.Message);
        Assert.That(general.Status, Is.EqualTo(RunningStatus.Completed));
        Assert.That(File.Exists(Path.Combine(general.Workspace, "out.txt")));
    }

    // The AVM's Sestra and GeniE are the test-made program, which lists the workspace files it starts with.
    T Solver<T>(string name, out Job job) where T : BelvaraActivity
    {
        job = Jobs.CreateJob(JobFile("Run"));
        // Written without an extension, under the name the solver activities start.
        var program = Path.Combine(Root, "program");
        // Lists the working directory into files.txt before anything else happens.
        File.WriteAllText(program, "#!/bin/sh\nls > files.txt\n");
        File.SetUnixFileMode(program, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        var activity = ServiceContainer.Current.Resolve<IObjectFactory>(job.Uid).CreateObject<T>(name);
        job.AddChild(activity);
        return activity;
    }

    [Test]
    public void StaticSestraWritesItsInputFileAndStartsTheSolver()
    {
        var sestra = Solver<SestraActivity>("Sestra1", out var job);

        sestra.Run();

        // The input file appearing in the listing shows it was written to the workspace before the
        // solver started.
        Assert.That(File.ReadAllText(Path.Combine(sestra.Workspace, "files.txt")), Does.Contain(sestra.DefaultCmdInputFileName));
    }

    [Test]
    public void GeniEWritesItsDefaultScriptAndStartsTheProgram()
    {
        var genie = Solver<GeniEActivity>("GeniE1", out var job);

        genie.Run();

        Assert.That(File.ReadAllText(Path.Combine(genie.Workspace, "files.txt")), Does.Contain(genie.DefaultCmdInputFileName));
    }

    class Work : GALDALOR.BRIX.TaskExecution.ExecutionModel.IExecutableTask
    {
        /// <summary>
        /// Execute returns at once, so the task completes as soon as it is executed.
        /// </summary>
        public void Execute(GALDALOR.BRIX.TaskExecution.ExecutionModel.IScope scope, object context) { }
    }

    [Test]
    public void TaskWithoutListeners_AwaitReturnsOnceItCompletes()
    {
        var job = Jobs.CreateJob(JobFile("Run"));
        var service = ServiceContainer.Current.Resolve<ITaskExecutionService>();
        // No activity execution data is passed, so the task has no activity listeners.
        var task = service.CreateTask(job, new Work(), new object(), new Dictionary<Guid, ActivityExecutionData>(), "work");

        service.ExecuteTask(task);

        // Await runs on a pool thread with a 20 second limit, so a hang fails the test instead of
        // blocking it.
        Assert.That(System.Threading.Tasks.Task.Run(task.Await).Wait(TimeSpan.FromSeconds(20)), Is.True);
        Assert.That(task.Status, Is.EqualTo(TaskStatus.Completed));
    }
}
