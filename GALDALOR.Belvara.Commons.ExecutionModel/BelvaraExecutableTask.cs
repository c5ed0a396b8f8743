using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using GALDALOR.BRIX.TaskExecution;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;

namespace GALDALOR.Belvara.Commons.ExecutionModel
{
    /// <summary>
    /// Runs an analysis program in the context's working directory with the context's arguments, polling it for
    /// abort and progress, and fails when it exits with another code than <see cref="ExpectedReturnCode"/>.
    /// The messages are formats of {0} the context's name, {1} the application, {2} the executable (or folder)
    /// and {3} the exit code.
    /// </summary>
    public class BelvaraExecutableTask<T> : ExecutableTaskBase<T>
        where T : BelvaraExecutableContext
    {
        public string Application { get; set; }

        /// <summary>The program to run: a path, or with <see cref="SkipApplicationFind"/> off a name looked up on the PATH.</summary>
        public string DefaultExecutableName { get; set; }

        public bool SkipApplicationFind { get; set; }

        public int ExpectedReturnCode { get; set; }

        /// <summary>When set, the run succeeds whatever code the program exits with.</summary>
        public bool IgnoreApplicationExitCode { get; set; }

        public ProcessWindowStyle TaskWindowStyle { get; set; } = ProcessWindowStyle.Hidden;

        /// <summary>Milliseconds between two polls of the running program.</summary>
        public int UpdateInterval { get; set; } = 200;

        public string ExecutableNotFoundMessage { get; set; } = "{0}: the executable of {1} '{2}' was not found.";

        public string WorkingDirectoryNotFoundMessage { get; set; } = "{0}: the working directory '{2}' was not found.";

        public string ExecutionStartingMessage { get; set; } = "{0}: starting {1} '{2}'.";

        public string ExecutionStartedTraceMessage { get; set; }

        public string ExecutionCompletedMessage { get; set; } = "{0}: {1} completed.";

        public string ExecutionFailedMessage { get; set; } = "{0}: {1} '{2}' failed with exit code {3}.";

        public string AbortedMessage { get; set; } = "{0}: {1} was aborted.";

        protected override void ExecuteTask(IScope scope, T context)
        {
            if (scope == null)
                throw new ArgumentNullException(nameof(scope), "Scope not specified.");

            if (context == null)
                throw new ArgumentNullException(nameof(context), "Context not specified.");

            string exeFilePath = FindExecutable();
            // FindExecutable returns null only for an empty name. A name not found on the PATH
            // comes back unchanged and is tested against the current directory here.
            if (exeFilePath == null || !File.Exists(exeFilePath))
            {
                // Argument {2} is the configured name, not a resolved path.
                throw new ArgumentException(string.Format(ExecutableNotFoundMessage, context.Name, Application, DefaultExecutableName));
            }

            if (!Directory.Exists(context.WorkingDirectory))
            {
                throw new ArgumentException(string.Format(WorkingDirectoryNotFoundMessage, context.Name, Application, context.WorkingDirectory));
            }

            scope.Status = string.Format(ExecutionStartingMessage, context.Name, Application, exeFilePath);
            // Update is also a check point, so an aborted job stops before the process is started.
            scope.Update();

            var startInfo = new ProcessStartInfo(exeFilePath, context.Arguments ?? string.Empty)
            {
                WorkingDirectory = context.WorkingDirectory,
                WindowStyle = TaskWindowStyle,
                CreateNoWindow = TaskWindowStyle == ProcessWindowStyle.Hidden,
                UseShellExecute = false
            };

            using (var process = Process.Start(startInfo))
            {
                if (ExecutionStartedTraceMessage != null)
                {
                    Trace.WriteLine(string.Format(ExecutionStartedTraceMessage, context.Name, Application, exeFilePath));
                }

                // This returns only after the process has exited, so ExitCode can be read.
                OnProcessRunning(scope, context, process);

                int exitCode = process.ExitCode;
                OnApplicationExit(scope, context, exitCode);

                if (IgnoreApplicationExitCode || exitCode == ExpectedReturnCode)
                {
                    scope.Progress = 1.0;
                    scope.Status = string.Format(ExecutionCompletedMessage, context.Name, Application, exeFilePath, exitCode);
                    scope.Update();
                }
                else
                {
                    string message = string.Format(ExecutionFailedMessage, context.Name, Application, exeFilePath, exitCode);
                    // The status is set without Update. The message reaches the job through the
                    // thrown exception.
                    scope.Status = message;
                    throw new BelvaraException(message);
                }
            }
        }

        /// <summary>Waits for the program, killing it when the job is aborted, and reports its progress.</summary>
        protected virtual void OnProcessRunning(IScope scope, T context, Process process)
        {
            // The timed wait returns false while the program runs. With 200 ms, a 3-second run is
            // polled about 15 times.
            while (!process.WaitForExit(UpdateInterval))
            {
                try
                {
                    scope.CheckIfSuspendOrAbort();
                }
                catch (TaskAbortedException)
                {
                    // The process tree is killed before rethrowing, so the program does not
                    // outlive the aborted job.
                    ProcessUtilities.KillRecursively(process);
                    scope.State = TaskProgressEventType.Aborted;
                    // Argument {2} is null here, so the abort message carries no executable.
                    scope.Status = string.Format(AbortedMessage, context.Name, Application, null);
                    throw;
                }

                double progress = ReadProgress(context);
                // Only progress above 0 is reported. NaN, 0 and negative values leave the last
                // progress in place.
                if (!(progress <= 0) && !double.IsNaN(progress))
                {
                    scope.Progress = progress;
                    scope.Update();
                }

                UpdateStatus(scope, context, process);
            }

            // The wait without a timeout, after the timed one succeeded, lets the process finish
            // its exit handling before ExitCode is read.
            process.WaitForExit();
        }

        /// <summary>The program's progress (0..1), NaN when it tells none.</summary>
        protected virtual double ReadProgress(T context)
        {
            return double.NaN;
        }

        protected virtual void UpdateStatus(IScope scope, T context, Process process)
        {
        }

        protected virtual void OnApplicationExit(IScope scope, T context, int exitCode)
        {
        }

        private string FindExecutable()
        {
            // An empty name, SkipApplicationFind or a rooted path skips the PATH lookup.
            if (string.IsNullOrEmpty(DefaultExecutableName) || SkipApplicationFind || Path.IsPathRooted(DefaultExecutableName))
            {
                return string.IsNullOrEmpty(DefaultExecutableName) ? null : DefaultExecutableName;
            }

            // A missing PATH gives one empty entry. Path.Combine("", name) is just the name,
            // relative to the current directory.
            var paths = (Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(Path.PathSeparator);
            return paths.Select(p => Path.Combine(p, DefaultExecutableName)).FirstOrDefault(File.Exists) ?? DefaultExecutableName;
        }
    }
}
