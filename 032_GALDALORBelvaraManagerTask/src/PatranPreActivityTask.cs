/*
 * Launches an external executable through the Win32 helper, reports its status and progress on the
 * scope, and fails the task when its exit code is not the expected one. ExecuteTask hands off to
 * ExecuteTaskImp, which validates its inputs and starts the process. Control then passes to
 * OnProcessRunning, which polls until the process ends. After that the exit code is read and
 * judged.
 */
using System;
using System.IO;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Belvara.Commons.ExecutionModel;
using GALDALOR.Belvara.Manager.Task.Util;
using System.Diagnostics;
using System.Threading;


namespace GALDALOR.Belvara.Manager.Task
{
    /// <summary>
    /// Execute the patwrite to write a neutral file and .mdat file.
    /// </summary>
    public class PatranPreActivityTask : BelvaraExecutableTask<BelvaraExecutableContext>
    {
        /// <summary>
        /// Get the executable, and set the starting message and arguments.
        /// </summary>
        /// <param name="scope">The scope information contains the status.</param>
        /// <param name="context">The context is referred to the configuration from UI.</param>
        protected override void ExecuteTask(IScope scope, BelvaraExecutableContext context)
        {
            ExecuteTaskImp(scope, context);
        }

        /// <summary>
        /// Runs the process and wait for the process to exit.
        /// </summary>
        /// <param name="scope">The scope contains status.</param>
        /// <param name="context">The context describes the arguments and working directory.</param>
        private void ExecuteTaskImp(IScope scope, BelvaraExecutableContext context)
        {
            // All checks run before any status is written, so bad input never shows a starting
            // message on the scope.
            if (scope == null)
                throw new ArgumentNullException("scope", "Scope not specified.");

            if (context == null)
                throw new ArgumentNullException("context", "Context not specified.");

            if (Application == null)
                throw new ApplicationException("Application not specified.");

            string message;

            // The executable path comes from DefaultExecutableName, not from the context, and must
            // exist on disk before launch.
            string exeFilePath = DefaultExecutableName;

            if (!File.Exists(exeFilePath))
            {
                message = string.Format(ExecutableNotFoundMessage, context.Name, Application, exeFilePath);
                throw new ArgumentException(message);
            }

            if (!Directory.Exists(context.WorkingDirectory))
            {
                message = string.Format(WorkingDirectoryNotFoundMessage, context.Name, Application, context.WorkingDirectory);
                throw new ArgumentException(message);
            }

            scope.Status = string.Format(ExecutionStartingMessage, context.Name, Application, exeFilePath);
            scope.Update();

            // The helper reads only FileName, Arguments, WorkingDirectory, CreateNoWindow and
            // WindowStyle from this object. Hidden becomes wShowWindow 0, and CreateNoWindow
            // becomes the creation flag.
            ProcessStartInfo startInfo = new ProcessStartInfo(exeFilePath, context.Arguments);
            startInfo.WorkingDirectory = context.WorkingDirectory;
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            startInfo.CreateNoWindow = true;
            startInfo.UseShellExecute = false;

            // Passing true lets the child process inherit handles.
            ProcessInformation pInfo = PatranPreProcessHelper.CreateProcess(startInfo, true);

            if (ExecutionStartedTraceMessage != null)
            {
                System.Diagnostics.Trace.WriteLine(String.Format(ExecutionStartedTraceMessage, context.Name, Application, exeFilePath));
            }

            OnProcessRunning(scope, context, pInfo);

            // This is only reached once HasExited has reported true. GetExitCode throws
            // ArgumentException if the exit code cannot be queried.
            int exitCode = PatranPreProcessHelper.GetExitCode(pInfo);

            // OnApplicationExit runs before the exit code is compared, whatever the outcome.
            OnApplicationExit(scope, context, exitCode);

            if (exitCode == ExpectedReturnCode)
            {
                scope.Progress = 1.0;
                scope.Status = string.Format(ExecutionCompletedMessage, context.Name, Application, 0);
                scope.Update();
            }
            else
            {
                // The status is set and pushed before throwing, so the client sees the failure
                // text and exit code.
                message = string.Format(ExecutionFailedMessage, context.Name, Application, exeFilePath, exitCode);
                scope.Status = message;
                scope.Update();

                throw new BelvaraException(message);
            }
        }

        protected virtual void OnProcessRunning(IScope scope, BelvaraExecutableContext context, ProcessInformation p)
        {
            // tick counts completed sleep intervals and decides when progress is sampled.
            int tick = 0;
            while (!PatranPreProcessHelper.HasExited(p))
            {
                Process process = Process.GetProcessById(p.dwProcessId);

                try
                {
                    // A suspend or abort request arrives as an exception. Any exception here is
                    // treated as a cancel: the process tree is killed, the state becomes Aborted,
                    // and the exception is rethrown.
                    scope.CheckIfSuspendOrAbort();
                }
                catch (Exception) // Cancel by user.
                {
                    ProcessUtilities.KillRecursively(process);
                    scope.State = TaskProgressEventType.Aborted;
                    scope.Status = string.Format(AbortedMessage, context.Name, Application, null);
                    scope.Update();
                    throw;
                }

                Thread.Sleep(UpdateInterval);

                tick++;
                // Progress is sampled on ticks 1 through 9 and then on every fifth tick: 10, 15,
                // 20 and so on.
                if ((tick % 5 == 0) || (tick < 10))
                {
                    double progress = ReadProgress(context);

                    // Only positive, non-NaN readings are pushed, so a zero or negative value
                    // leaves the previous progress in place. UpdateStatus still runs on every
                    // sampled tick.
                    if (!(progress <= 0) && !Double.IsNaN(progress))
                    {
                        scope.Progress = progress;
                        scope.Update();
                    }

                    UpdateStatus(scope, context, process);
                }
            }
        }
    }
}
