/*
 * Task context base that resolves a task's working directory and reads two environment variables.
 * OC_SHARED_FOLDER gives the shared folder. When OC_LOCAL_EXECUTION is unset or empty, the run
 * counts as a cloud run.
 */
using System;
using System.IO;
using OBBEBEX.One.TaskExecution.ExecutionModel;

namespace MELVENIX.One.Workflow.CommandModel.Tasks;

public class TaskContextBase : ExecutableTaskContextBase
{
    private const string SharedFolderEnvironmentVariable = "OC_SHARED_FOLDER";
    private const string LocalExecutionEnvironmentVariable = "OC_LOCAL_EXECUTION";

    public string? WorkingDirectory { get; set; }

    public static string GetTaskWorkingDirectory()
    {
        return Environment.CurrentDirectory;
    }

    public static string? SharedFolderDirectory()
    {
        return Environment.GetEnvironmentVariable(SharedFolderEnvironmentVariable);
    }

    public bool IsCloudRun()
    {
        return string.IsNullOrEmpty(Environment.GetEnvironmentVariable(LocalExecutionEnvironmentVariable));
    }

    public string GetWorkingDirectoryPath()
    {
        // Requires WorkingDirectory to be non-null. Backslashes become the platform separator.
        return WorkingDirectory!.Replace('\\', Path.DirectorySeparatorChar);
    }

    public string WorkingDirectoryAbsolutePath()
    {
        // Path.Combine keeps a rooted WorkingDirectory as it is. A relative one such as jobs\a
        // under /srv gives /srv/jobs/a on Linux.
        return Path.Combine(GetTaskWorkingDirectory(), GetWorkingDirectoryPath());
    }
}
