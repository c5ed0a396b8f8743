/*
 * Turns command-line arguments into a job action: it parses them, opens or creates the named job,
 * applies a timeout, optionally imports a script file and can run the job. RunCmdLineArgs is the
 * entry point; it parses through GetCommandLineParser and returns false when neither a job name
 * nor a command input file was given, otherwise it hands off to ExecuteCommand. Services are
 * resolved once in the static constructor and shared by all static methods. In batch mode the main
 * window is disabled, the job is saved after the attempt, and the application exits with code 1 on
 * failure or 0 otherwise.
 */
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Presentation.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;

namespace GALDALOR.Belvara.Manager.Model
{
    /// <summary>
    /// Declared abstract yet holds only static members, so it is never instantiated; all state
    /// lives in the static fields below.
    /// </summary>
    public abstract class CmdLineArgsHelper
    {
        #region Fields...

        private const string ApplicationName = "Belvara Manager";
        private const string OverwriteExistingJobMessage = "The job '{0}' already exists, do you want to overwrite it?\r\n\r\nClick Yes to overwrite it.\r\nClick No to stop and exit.";
        private const string CommandInputFileNotExistMessage = "The command input file '{0}' does not exist.";
        private static readonly IJobManager _jobManager;
        private static readonly IImportExportService _importExportService;
        private static readonly IOptionsService _optionService;
        private static readonly IMessageBoxService _messageBoxService;
        private static readonly IApplicationService _applicationService;
        /// <summary>
        /// Overwritten from the parsed arguments on every RunCmdLineArgs call and exposed through
        /// IsBatch.
        /// </summary>
        private static bool _batch;

        #endregion Fields...

        #region Constructors...

        /// <summary>
        /// Runs before the first static member is used, so the service container must already hold
        /// these services by then.
        /// </summary>
        static CmdLineArgsHelper()
        {
            _jobManager = ServiceContainer.Current.Resolve<IJobManager>();
            _importExportService = ServiceContainer.Current.Resolve<IImportExportService>();
            _optionService = ServiceContainer.Current.Resolve<IOptionsService>();
            _messageBoxService = ServiceContainer.Current.Resolve<IMessageBoxService>();
            _applicationService = ServiceContainer.Current.Resolve<IApplicationService>();
        }

        #endregion Constructors...

        #region Properties...

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public static bool IsBatch
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return _batch; }
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { _batch = value; }
        }

        #endregion Properties...


        #region Methods...

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public static bool RunCmdLineArgs(string[] cmdLineAgrs
        )
        {
            // The parser is returned even when parsing failed, so the properties read below may
            // hold partial values.
            CommandLineParser cp = GetCommandLineParser(cmdLineAgrs);
            IsBatch = cp.Batch;
            string jobName = cp.JobName;
            string commandInputFile = cp.CommandInputFile;
            // With neither a job nor a command file there is nothing to do, so false is returned
            // without touching any job or exiting.
            if (string.IsNullOrWhiteSpace(jobName) && string.IsNullOrWhiteSpace(commandInputFile))
            {
                return false;
            }

            return ExecuteCommand(cp
            );
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static CommandLineParser GetCommandLineParser(string[] cmdLineArgs
        )
        {
            CommandLineParser commandLineParser;
            // A parse failure only produces a warning box; execution still continues with whatever
            // the parser holds.
            if (!CommandLineParser.TryParse(cmdLineArgs, out commandLineParser))
            {
                var errorMessage = commandLineParser.FormatErrorMessage(null);
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    _messageBoxService.Show("Invalid command line parameters: \r\n\r\n" + errorMessage, ApplicationName, icon: MessageBoxIcon.Warning);
                }
            }

            return commandLineParser;
        }

        /// <summary>
        /// Execute command based on command arguments
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static bool ExecuteCommand(CommandLineParser commandLineParser)
        {
            string jobName = commandLineParser.JobName;
            string commandInputFile = commandLineParser.CommandInputFile;
            Job job = null;
            var jobExecuted = true;
            var exception = false;
            var batch = commandLineParser.Batch;
            // Running is suppressed whenever a command input file is given, e.g. -run with -cmd
            // x.js only imports the script.
            var run = commandLineParser.Run && string.IsNullOrWhiteSpace(commandInputFile);
            try
            {
                if (batch)
                {
                    //Freeze UI
                    FreezeUI();
                    // In background mode the overwrite dialog must not block an unattended run.
                    var overwriteDialog = ServiceContainer.Current.Resolve<IOverwriteFileDialogService>();
                    if (overwriteDialog != null)
                    {
                        overwriteDialog.BackgroundMode = true;
                    }
                }

                // A rooted path becomes a workflow file path, which GetJobNameAndWorkspace then
                // splits into the job name and its workspace directory.
                jobName = ResolveJobArguements(jobName);
                var tuple = JobManager.GetJobNameAndWorkspace(jobName);
                var name = tuple.Item1;
                var workspace = tuple.Item2;
                string workflowFile = Path.Combine(workspace, $"{name}.xml");
                var errorMessages = new List<string>();
                // An invalid name throws here; the catch below reports it and the finally block
                // exits with code 1.
                if (!ActivityHelper.IsValidName(name, errorMessages))
                {
                    throw new InvalidOperationException(string.Join(Environment.NewLine, errorMessages));
                }

                // Existence is checked in the workspace's parent directory, with Guid.Empty as the
                // id argument.
                if (!_jobManager.IsJobNameExists(name, Guid.Empty, Directory.GetParent(workspace).FullName))
                {
                    job = _jobManager.CreateJob(workflowFile);
                }
                else if (batch)
                {
                    // In batch mode an existing job is never confirmed: -new deletes its workspace
                    // and recreates it, otherwise it is opened.
                    job = commandLineParser.IsNew ? OverwriteExistingJob(workspace, workflowFile) : _jobManager.OpenJob(workflowFile);
                }
                else if (commandLineParser.IsNew)
                {
                    //If opening a job in command line with -new, using msg box with Yes or No to confirm if overwrite existing job
                    if (_messageBoxService.Show(string.Format(OverwriteExistingJobMessage, workflowFile), ApplicationName,
                            buttons: MessageBoxButtons.YesNo, icon: MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        job = OverwriteExistingJob(workspace, workflowFile);
                    }
                    else
                    {
                        // Declining exits with code 0 and leaves job null; the finally block still
                        // runs and falls back to the current job.
                        Exit(0);
                    }
                }
                else
                {
                    job = _jobManager.OpenJob(workflowFile);
                }

                #region Timeout
                // Timeout is in seconds and becomes milliseconds, e.g. 30 gives 30000; the long
                // literal keeps the product from overflowing int.
                var timeout = commandLineParser.Timeout * 1000L;
                var optionSetting = _optionService.Retrieve();
                // The option is always overwritten, even with zero, while the job only receives a
                // positive timeout.
                optionSetting.ExecutionTimeout = timeout;
                if (job != null && timeout > 0)
                    job.ExecutionTimeout = timeout;
                #endregion Timeout

                //Import a js file when a js file is passed via -cmd    
                ImportJs(commandInputFile, job);

                //Run job with -run
                if (run)
                {
                    // RunJob returns the job it actually ran, which replaces a null job with the
                    // current job.
                    job = RunJob(job);
                }
            }
            catch (Exception ex)
            {
                // No error box is shown once the application is shutting down, for instance after
                // the Exit(0) above.
                if (!_applicationService.IsExiting)
                {
                    _messageBoxService.Show(string.Format("Run command line arguments failed.\r\nDetails: \r\n{0}", ex.Message),
                        ApplicationName, icon: MessageBoxIcon.Error);
                }

                exception = true;
                jobExecuted = false;

            }
            finally
            {
                // Falling back to the current job lets the batch save below still happen when
                // opening or creating failed.
                if (job == null)
                {
                    job = _jobManager.CurrentJob;
                }

                if (batch && job != null)
                {
                    // A script import counts as having run, so activities left Running are marked
                    // Failed before the job is saved.
                    var ran = run || !string.IsNullOrWhiteSpace(commandInputFile);
                    UpdateJobStatusRunningAsFailed(job, ran);
                    _jobManager.SaveJob(job);
                }

                // Interactive runs only exit on an exception; a successful interactive run returns
                // true and the application keeps going.
                if (batch || exception)
                {
                    Exit(!jobExecuted ? 1 : 0);
                }
            }

            return jobExecuted;
        }
        /// <summary>
        /// Overwrite the existing job
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static Job OverwriteExistingJob(string workspace, string workflowFile)
        {
            // The whole workspace directory is removed first, so everything stored beside the old
            // workflow file is lost.
            IOHelper.DeleteDir(workspace);
            return _jobManager.CreateJob(workflowFile);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static void FreezeUI()
        {
            // Both checks avoid touching a window when there is no WPF application or no main
            // window yet.
            if (Application.Current != null && Application.Current.MainWindow != null)
            {
                Application.Current.MainWindow.IsEnabled = false;
            }
        }

        /// <summary>
        /// Handler for job execution failed
        /// Set all the running activities as failed
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static void UpdateJobStatusRunningAsFailed(Job currentJob, bool jobExecuted)
        {
            // The second argument carries whether a run or import was requested; when it is false
            // nothing is changed.
            if (currentJob != null && jobExecuted)
            {
                currentJob.ApplyActionOn<Activity>(x =>
                {
                    // Only Running activities change; Completed or other statuses are kept as they
                    // are.
                    if (x.Status == RunningStatus.Running)
                    {
                        x.Status = RunningStatus.Failed;
                    }
                }
        );
            }
        }

        /// <summary>
        /// Run job.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static Job RunJob(Job currentJob)
        {
            // Without a job from open or create, the job manager's current job is run instead.
            if (currentJob == null)
                currentJob = _jobManager.CurrentJob; //No open job
            currentJob.ApplyActionOn<BelvaraActivity>(belvaraActivity =>
            {
                // Activities that support an input mode and have it enabled are switched to
                // Background before the run starts.
                if (belvaraActivity.InputMode != InputMode.Background && belvaraActivity.HasInputMode() && belvaraActivity.IsInputModeEnabled)
                {
                    belvaraActivity.InputMode = InputMode.Background;
                }
            }
            );
            currentJob.Run();
            return currentJob;
        }


        /// <summary>
        /// Resolves the application service on each call instead of using the cached field; the
        /// argument is the process exit code.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static void Exit(int i) => ServiceContainer.Current.Resolve<IApplicationService>().Exit(i);

        /// <summary>
        /// Resolve job arguement if it's a rooted path
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static string ResolveJobArguements(string jobArg)
        {
            // Example: "C:\Jobs\Daily" becomes "C:\Jobs\Daily\Daily.xml"; relative names pass
            // through unchanged.
            if (Path.IsPathRooted(jobArg))
            {
                var directory = new DirectoryInfo(jobArg);
                jobArg = Path.Combine(directory.FullName, directory.Name + ".xml");
            }
            return jobArg;
        }

        /// <summary>
        /// Import js file when specified -cmd "/xxx.js" in cmd.exe
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static void ImportJs(string jsFile, Job job)
        {
            // No command input file means no import, which is the normal case without -cmd.
            if (string.IsNullOrWhiteSpace(jsFile))
            {
                return;
            }

            if (File.Exists(jsFile))
            {
                _importExportService.ImportJs(jsFile, job);
            }
            else
            {
                // A missing file throws, which ExecuteCommand reports and turns into exit code 1.
                throw new InvalidOperationException(string.Format(CommandInputFileNotExistMessage, jsFile));
            }
        }

        #endregion Methods...
    }
}
