using System.Diagnostics;
using MELVENIX.One.Compute.Core.FlowModel;
using MELVENIX.One.Compute.Core.JobStatus;
using MELVENIX.One.Compute.Core.Scheduling;
using MELVENIX.One.Workflow.CommandModel.ExecutableCommands;
using Newtonsoft.Json;

namespace Workflow.Tests;

/// <summary>Starts the built worker host as a process on work units in a local folder.</summary>
public class WorkerHostTests
{
    private string folder = null!;

    [SetUp]
    public void CreateFolder()
    {
        // A fresh folder per test keeps runs apart; TearDown deletes it with everything the host
        // wrote.
        folder = Path.Combine(Path.GetTempPath(), "suite-tests", Guid.NewGuid().ToString("N"));
        // The job1 folder matches the --JobId passed to the host, and work units are read from it
        // as <id>.json.
        Directory.CreateDirectory(Path.Combine(folder, "job1"));
    }

    [TearDown]
    public void DeleteFolder()
    {
        Directory.Delete(folder, true);
    }

    private void SaveWorkUnit(string id, IExecutableCommand command)
    {
        var workUnit = new WorkUnit { JobId = "job1", Id = id, Input = command };
        File.WriteAllText(Path.Combine(folder, "job1", id + ".json"), JsonConvert.SerializeObject(workUnit));
    }

    private (int ExitCode, string Error) RunHost(string workItemId)
    {
        // The folder is both the working directory and the storage connection string, so results,
        // status files and oc_output.txt all land in it.
        var start = new ProcessStartInfo("dotnet")
        {
            WorkingDirectory = folder,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            ArgumentList =
            {
                Path.Combine(TestContext.CurrentContext.TestDirectory, "MELVENIX.One.Compute.WorkerHost.dll"),
                "--JobId", "job1", "--WorkItemId", workItemId, "--StorageConnectionString", folder,
                "--WorkerAssemblyFileName", "MELVENIX.One.Workflow.CommandExecution.dll"
            }
        };
        using var process = Process.Start(start)!;
        // Standard output is drained in the background so the host cannot block on a full pipe
        // while standard error is read to the end.
        process.StandardOutput.ReadToEndAsync();
        string error = process.StandardError.ReadToEnd();
        // The host gets at most 60 seconds before the test fails.
        Assert.That(process.WaitForExit(60000), Is.True, "the worker host did not stop");
        return (process.ExitCode, error);
    }

    private T Read<T>(string file)
    {
        return JsonConvert.DeserializeObject<T>(File.ReadAllText(Path.Combine(folder, "job1", file)))!;
    }

    [Test]
    public void WorkerHostRunsTheCommandOfAWorkUnitAndWritesResultAndStatus()
    {
        SaveWorkUnit("wu1", new RunCommand { Command = "echo", Arguments = "hi" });

        var (exitCode, error) = RunHost("wu1");

        Assert.That(exitCode, Is.EqualTo(0), error);
        Assert.That(Read<Result>("wu1.result.json").GetResult<string>().Trim(), Is.EqualTo("hi"));
        Assert.That(Read<WorkItemInfo>("wu1.status.json").Status, Is.EqualTo(WorkStatus.Completed));
        Assert.That(File.ReadAllText(Path.Combine(folder, "oc_output.txt")), Does.Contain("CommandExecutionWorker"));
    }

    [Test]
    public void WorkerHostKeepsTheFailedStatusTheWorkerReported()
    {
        SaveWorkUnit("wu2", new RunCommand { Command = "no-such-program-here" });

        var (exitCode, error) = RunHost("wu2");

        // A command that fails still gives exit code 0; the failure shows only in the status file
        // the worker wrote.
        Assert.That(exitCode, Is.EqualTo(0), error);
        Assert.That(Read<WorkItemInfo>("wu2.status.json").Status, Is.EqualTo(WorkStatus.Failed));
    }

    [Test]
    public void WorkerHostExitsWithFailedWhenTheWorkUnitIsMissing()
    {
        var (exitCode, error) = RunHost("missing");

        // Only a work unit that cannot be read makes the host itself exit with 1.
        Assert.That(exitCode, Is.EqualTo(1));
        Assert.That(error, Does.Contain("Failed to retrieve work item"));
    }
}
