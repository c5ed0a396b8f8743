/*
 * Runs a Python script, given as inline text or as a file, as a workflow task. PreExecute logs the
 * platform and Python version, creates the working directory and stores the script directory in
 * instance fields. It also runs pip install when a requirements.txt sits in that directory.
 * ExecuteTask reads those fields, so PreExecute must run first on the same instance. Inline text
 * takes precedence over a script file. Both steps stream process output and throw when a process
 * cannot start or exits with a nonzero code.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using MELVENIX.One.Workflow.CommandModel.Helpers;
using OBBEBEX.One.TaskExecution.ExecutionModel;

namespace MELVENIX.One.Workflow.CommandModel.Tasks;

public class PythonTask : ExecutableTaskBase<PythonTaskInputs>
{
    private const string RequirementsFileName = "requirements.txt";

    /// <summary>
    /// Set by PreExecute and read by ExecuteTask. scriptFileDirectory stays null when an inline
    /// script is given.
    /// </summary>
    private string? workingDirectory;
    private string? scriptFileDirectory;

    protected override void PreExecute(IScope scope, object context)
    {
        LogMessage("Running PythonTask...");
        LogMessage($"The OS is '{RuntimeInformation.OSDescription}'");
        try
        {
            // A failure to run Python here is logged and rethrown, so the task stops before the
            // context is even type-checked. A nonzero exit of the version query only logs a
            // placeholder text.
            var defaultPythonVersion = GetDefaultPythonVersion();
            LogMessage($"The default Python version is '{defaultPythonVersion}'");
        }
        catch (Exception e)
        {
            LogErrorMessage(e.Message);
            throw;
        }

        if (context is not PythonTaskInputs pythonTaskInputs)
        {
            throw new ArgumentException($"The context is not of type '{typeof(PythonTaskInputs)}'");
        }

        workingDirectory = pythonTaskInputs.WorkingDirectoryAbsolutePath();
        LogMessage($"The Python task working directory is '{workingDirectory}'");
        if (!Directory.Exists(workingDirectory))
        {
            LogMessage("The Python task working does not exist. Creating one for the task.");
            Directory.CreateDirectory(workingDirectory);
        }

        // Whitespace-only inline text counts as absent, so the script file is used instead.
        var isInlineScript = !string.IsNullOrWhiteSpace(pythonTaskInputs.InlineScript);
        LogMessage(isInlineScript ? "The Python inline script is specified." : "The Python inline script is not specified.");

        var scriptFileSpecification = pythonTaskInputs.ScriptFileSpecification;
        if (!string.IsNullOrEmpty(scriptFileSpecification?.Filename))
        {
            LogMessage($"The Python script file to run is '{scriptFileSpecification!.Filename}'");
        }

        if (!isInlineScript)
        {
            // Null when ScriptFileSpecification is null.
            scriptFileDirectory = ScriptFileAbsolutePath(pythonTaskInputs);
            LogMessage($"The Python script file directory is '{scriptFileDirectory}'");
        }

        // Requirements are looked for in the script directory, even when an inline script runs.
        // Without a script specification, the relative WorkingDirectory is used. File.Exists
        // resolves it against the current directory, the same base that
        // WorkingDirectoryAbsolutePath uses.
        var requirementsDirectory = RequirementsFileAbsolutePath(pythonTaskInputs) ?? pythonTaskInputs.GetWorkingDirectoryPath();

        LogMessage($"The Python requirements file directory is '{requirementsDirectory}'");

        var requirementsFile = Path.Combine(requirementsDirectory, RequirementsFileName);
        if (File.Exists(requirementsFile))
        {
            LogMessage($"Found the '{RequirementsFileName}' file in the directory'{requirementsDirectory}'");
            LogMessage("Running 'pip install'");

            // The validator throws ArgumentException before pip starts if the requirements path
            // contains a rejected character such as & or ;. The three parts are then joined with
            // spaces, giving for example: install -r /srv/job/requirements.txt
            // --no-warn-script-location.
            var pipArguments = new[] { "install", $"-r {requirementsFile}", "--no-warn-script-location" };
            var commandArgumentValidator = new CommandArgumentValidator();
            commandArgumentValidator.Validate(pipArguments);

            var process = new ProcessStartInfo
            {
                CreateNoWindow = false, UseShellExecute = false, FileName = "pip",
                Arguments = string.Join(" ", pipArguments),
                WindowStyle = ProcessWindowStyle.Hidden,
                WorkingDirectory = workingDirectory, RedirectStandardOutput = true, RedirectStandardError = true
            };
            // Every failure below, including a nonzero exit code, passes through the catch, which
            // logs it once more and rethrows.
            try
            {
                var runningProcess = Process.Start(process);
                if (runningProcess == null)
                {
                    LogErrorMessage("Failed to start the process for the 'pip' application");
                    throw new ApplicationException("Failed to start the process for the 'pip' application");
                }
                // pip output goes only to the console, not to the scope status.
                runningProcess.OutputDataReceived += (_, e) => LogMessage(e.Data);
                runningProcess.ErrorDataReceived += (_, e) => LogErrorMessage(e.Data);

                runningProcess.BeginOutputReadLine();
                runningProcess.BeginErrorReadLine();

                runningProcess.WaitForExit();

                if (runningProcess.ExitCode != 0)
                {
                    var message = $"The 'pip install' failed with an exit code '{runningProcess.ExitCode}'";
                    LogErrorMessage(message);
                    throw new ApplicationException(message);
                }

                LogMessage("The 'pip install' command ran successfully");
            }
            catch (Exception e)
            {
                LogErrorMessage($"The 'pip install' step failed {e.Message}");
                throw;
            }
        }
        else
        {
            LogMessage($"Not found the '{RequirementsFileName} file in the directory '{requirementsDirectory}'");
            LogMessage("Skipping the 'pip install' process");
        }
    }

    protected override void ExecuteTask(IScope scope, PythonTaskInputs taskInputs)
    {
        var pythonExecutable = GetPythonExecutable();
        try
        {
            var inlineScript = taskInputs.InlineScript;
            var isInlineScript = !string.IsNullOrWhiteSpace(inlineScript);
            // Inline text becomes the single argument after -c, escaped and quoted by
            // QuoteArgument.
            var executionArguments = isInlineScript ? $"-c {QuoteArgument(inlineScript!)}" : string.Empty;

            if (!isInlineScript)
            {
                var fileSpecification = taskInputs.ScriptFileSpecification;
                var scriptFilename = fileSpecification.Filename;
                // scriptFileDirectory comes from PreExecute. Combining it with the file name
                // gives, for example, /work/scripts/run.py.
                var scriptFilePath = Path.Combine(scriptFileDirectory!, scriptFilename);
                // The script path is quoted so a path with spaces stays one argument, while
                // Arguments is appended unquoted after it.
                executionArguments = $"\"{scriptFilePath}\" {taskInputs.Arguments}";
                LogMessageAndNotify(scope, $"Command-line arguments for the script is '{taskInputs.Arguments}'");
                LogMessageAndNotify(scope, $"Running the Python script file '{scriptFilename}' in the working directory '{workingDirectory}'");
            }
            else
            {
                LogMessageAndNotify(scope, $"The Python inline script is: {Environment.NewLine}{inlineScript}");
                LogMessageAndNotify(scope, $"Running the Python inline script in the working directory '{workingDirectory}'");
            }

            var process = new ProcessStartInfo
            {
                CreateNoWindow = false,
                UseShellExecute = false,
                FileName = pythonExecutable,
                Arguments = executionArguments,
                WindowStyle = ProcessWindowStyle.Hidden,
                WorkingDirectory = workingDirectory,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };

            var runningProcess = Process.Start(process);
            if (runningProcess != null)
            {
                // Here both output and error lines reach only the scope status, not the console,
                // so each line replaces the previous status.
                runningProcess.OutputDataReceived += (_, e) => LogMessageAndNotify(scope, e.Data);
                runningProcess.ErrorDataReceived += (_, e) => LogMessageAndNotify(scope, e.Data);
                runningProcess.BeginOutputReadLine();
                runningProcess.BeginErrorReadLine();

                runningProcess.WaitForExit();
            }

            LogMessageAndNotify(scope, $"Python task exited with the exit code '{runningProcess?.ExitCode}'");

            // If Process.Start returned null, the ExitCode lookup yields null, which does not
            // equal 0, so the run is treated as failed.
            if (runningProcess?.ExitCode != 0)
            {
                LogMessageAndNotify(scope, "Failed to run the Python task");
                throw new ApplicationException("Failed to run the Python task");
            }

            LogMessageAndNotify(scope, "Succeed running the Python task");
        }
        catch (Exception e)
        {
            // Also reached by the ApplicationException above, so the status is overwritten with a
            // failure message before the rethrow.
            LogMessageAndNotify(scope, $"Python task failed {e.Message}");
            throw;
        }
    }

    /// <summary>
    /// Returns the script directory without the file name: OC_SHARED_FOLDER or the current
    /// directory, plus the optional Directory, with backslashes turned into the platform separator.
    /// Example on Linux: current directory /work and Directory "scripts\py" give /work/scripts/py.
    /// </summary>
    private static string? ScriptFileAbsolutePath(PythonTaskInputs taskInputs)
    {
        var scriptFileSpecification = taskInputs.ScriptFileSpecification;
        if (scriptFileSpecification == null)
        {
            return null;
        }

        return (scriptFileSpecification.SharedFolder
                ? Path.Combine(TaskContextBase.SharedFolderDirectory(), scriptFileSpecification.Directory ?? string.Empty)
                : Path.Combine(TaskContextBase.GetTaskWorkingDirectory(), scriptFileSpecification.Directory ?? string.Empty))
            .Replace('\\', Path.DirectorySeparatorChar);
    }

    /// <summary>
    /// Requirements are expected next to the script, so this returns the same directory as
    /// ScriptFileAbsolutePath.
    /// </summary>
    private static string? RequirementsFileAbsolutePath(PythonTaskInputs taskInputs)
    {
        return ScriptFileAbsolutePath(taskInputs);
    }

    /// <summary>
    /// Escapes text as one command-line argument. Each double quote gets a backslash, and the
    /// backslashes before it are doubled. Trailing backslashes are also doubled so they do not
    /// escape the closing quote. For example, print("hi") becomes "print(\"hi\")", and a\ becomes
    /// "a\\".
    /// </summary>
    private static string QuoteArgument(string value)
    {
        var escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
        escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
        return $"\"{escaped}\"";
    }

    private static void LogMessage(string? message)
    {
        Console.WriteLine(message);
    }

    private static void LogErrorMessage(string? message)
    {
        Console.Error.WriteLine(message);
    }

    private static void LogMessageAndNotify(IScope scope, string? message)
    {
        scope.Status = message;
        scope.Update();
    }

    /// <summary>
    /// Linux hosts are expected to provide python3, while other platforms call python.
    /// </summary>
    private static string GetPythonExecutable()
    {
        var executable = "python";
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        {
            executable = $"{executable}3";
        }

        return executable;
    }

    /// <summary>
    /// Runs python --version and returns the first line of its standard output, trimmed. A nonzero
    /// exit returns a placeholder text. Any exception, such as a missing executable, is rethrown as
    /// a plain Exception carrying the original message.
    /// </summary>
    private static string GetDefaultPythonVersion()
    {
        try
        {
            var processStartInfo =
                new ProcessStartInfo
                {
                    FileName = GetPythonExecutable(),
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    Arguments = "--version"
                };
            var process = new Process
            {
                StartInfo = processStartInfo
            };
            process.Start();
            // Standard output is read to its end before waiting, since a wait first could block if
            // the redirected pipe fills.
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            if (process.ExitCode != 0)
            {
                return "Python not found or version not available";
            }

            var lines = output.Split('\n');
            return lines.Length > 0 ? lines[0].Trim() : "Python not found or version not available";
        }
        catch (Exception ex)
        {
            throw new Exception($"Failed to retrieve Python version due to an error: {ex.Message}.Please ensure Python is installed and accessible.");
        }
    }
}
