/*
 * Runs an external program as a workflow task. PreExecute checks that the context is
 * ExecutableTaskInputs and creates its working directory. ExecuteTask then resolves the program
 * path, marks it readable and executable on Linux, starts it with the raw argument string and
 * waits for it to finish. Output and error lines go to the console and into the scope status. A
 * missing file, a failed start or a nonzero exit code ends in an exception.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using OBBEBEX.One.TaskExecution.ExecutionModel;

namespace MELVENIX.One.Workflow.CommandModel.Tasks;

public class ExecutableTask : ExecutableTaskBase<ExecutableTaskInputs>
{
    protected override void PreExecute(IScope scope, object context)
    {
        if (context is not ExecutableTaskInputs executableTaskInputs)
        {
            throw new ArgumentException($"The context is not of type '{typeof(ExecutableTaskInputs)}'");
        }

        var workingDirectory = executableTaskInputs.WorkingDirectoryAbsolutePath();
        if (!Directory.Exists(workingDirectory))
        {
            LogMessage(scope, "The working directory does not exist. Creating one.");
            Directory.CreateDirectory(workingDirectory);
        }
    }

    protected override void ExecuteTask(IScope scope, ExecutableTaskInputs context)
    {
        var executable = ExecutableFile(context);
        if (!File.Exists(executable))
        {
            var message = $"The application '{executable}' does not exist";
            LogErrorMessage(scope, message);
            throw new FileNotFoundException(message);
        }

        // If chmod cannot be run, the failure is only logged and the program is still started.
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        {
            LogMessage(scope, "Setting the executable permission for the application");
            try
            {
                var process = new ProcessStartInfo
                {
                    CreateNoWindow = false, UseShellExecute = false, FileName = "chmod",
                    ArgumentList = { "a+rx", executable }, WindowStyle = ProcessWindowStyle.Hidden
                };
                Process.Start(process)?.WaitForExit();
                LogMessage(scope, $"Succeed in setting executable permission for the application '{executable}'");
            }
            catch (Exception)
            {
                LogErrorMessage(scope, $"Failed to set executable permission for the application '{executable}'");
            }
        }

        var workingDirectory = context.WorkingDirectoryAbsolutePath();
        LogMessage(scope, $"Starting the executable '{executable}' with the arguments '{context.Arguments}' in the folder '{workingDirectory}'");

        // Arguments is passed as one raw string, so splitting and quoting follow the platform's
        // usual command-line parsing.
        var executableProcessInfo = new ProcessStartInfo
        {
            CreateNoWindow = false, UseShellExecute = false, FileName = executable, Arguments = context.Arguments,
            WindowStyle = ProcessWindowStyle.Hidden, WorkingDirectory = workingDirectory,
            RedirectStandardOutput = true, RedirectStandardError = true,
        };

        try
        {
            var runningProcess = Process.Start(executableProcessInfo);
            if (runningProcess != null)
            {
                // Data is null when a stream reaches its end, so the last event of each stream
                // writes an empty line and sets the status to null.
                runningProcess.OutputDataReceived += (_, e) => LogMessage(scope, e.Data);
                runningProcess.ErrorDataReceived += (_, e) => LogErrorMessage(scope, e.Data);
                runningProcess.BeginOutputReadLine();
                runningProcess.BeginErrorReadLine();

                // The parameterless WaitForExit also waits until the redirected streams are read
                // to their end, so all output is logged before ExitCode is read.
                runningProcess.WaitForExit();

                if (runningProcess.ExitCode == 0)
                {
                    LogMessage(scope, $"The application '{executable}' ran successfully");
                    return;
                }
            }

            // Reached when Process.Start returns null or the exit code is nonzero.
            var message = $"The application '{executable}' failed to run successfully";
            LogErrorMessage(scope, message);

            throw new ApplicationException(message);
        }
        catch (Exception e)
        {
            // This catch also receives the ApplicationException thrown above, so a failed run logs
            // a second error message. The bare throw keeps the original stack trace.
            var message = $"The application '{executable}' failed with the error '{e.Message}";
            LogErrorMessage(scope, message);
            throw;
        }
    }

    /// <summary>
    /// Builds the program path from a base, the optional subdirectory and the file name, then turns
    /// backslashes into the platform separator. The base is OC_SHARED_FOLDER for shared files,
    /// otherwise the current directory. Example on Linux: with current directory /work, Directory
    /// "bin\tools" and Filename "app", the result is /work/bin/tools/app. An unset shared-folder
    /// variable makes Path.Combine throw ArgumentNullException.
    /// </summary>
    private static string ExecutableFile(ExecutableTaskInputs executableTaskInputs)
    {
        var fileSpecification = executableTaskInputs.ExecutableFileSpecification;
        return Path.Combine(fileSpecification.SharedFolder
                    ? Path.Combine(TaskContextBase.SharedFolderDirectory(), fileSpecification.Directory ?? string.Empty)
                    : Path.Combine(TaskContextBase.GetTaskWorkingDirectory(), fileSpecification.Directory ?? string.Empty),
                fileSpecification.Filename)
            .Replace('\\', Path.DirectorySeparatorChar);
    }

    /// <summary>
    /// LogMessage and LogErrorMessage differ only in the console stream. Both overwrite the scope
    /// status and push it with Update, so the status always shows the latest line.
    /// </summary>
    private static void LogMessage(IScope scope, string message)
    {
        Console.WriteLine(message);
        UpdateStatus(scope, message);
    }

    private static void LogErrorMessage(IScope scope, string message)
    {
        Console.Error.WriteLine(message);
        UpdateStatus(scope, message);
    }

    private static void UpdateStatus(IScope scope, string message)
    {
        scope.Status = message;
        scope.Update();
    }
}
