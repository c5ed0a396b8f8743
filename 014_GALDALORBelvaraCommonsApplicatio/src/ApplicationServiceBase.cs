using System.Diagnostics;
using System.Reflection;
using GALDALOR.Commons.ModelCore;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Exit message sent when the application exited.
    /// </summary>
    public class ApplicationExitedMessage
    {
        /// <summary>
        /// Gets or sets the exit code.
        /// </summary>
        public int ExitCode { get; set; }
    }

    /// <summary>
    /// Exit message sent when the application is exiting.
    /// </summary>
    public class ApplicationExitingMessage
    {
        /// <summary>
        /// Gets or sets a value indicating whether to cancel the exit procedure.
        /// </summary>
        public bool Cancel { get; set; }
    }

    /// <summary>
    /// Service for application exit handling.
    /// </summary>
    public abstract class ApplicationServiceBase : IApplicationService
    {
        private readonly IEventAggregator eventAggregator;
        private readonly IProcessService processService;
        private readonly IUndoRedoService undoRedoService;
        private bool isExiting;

        protected ApplicationServiceBase(IEventAggregator eventAggregator, IProcessService processService, IUndoRedoService undeRedoService)
        {
            this.eventAggregator = eventAggregator;
            this.processService = processService;
            this.undoRedoService = undeRedoService;
        }

        /// <summary>
        /// Tests whether the application is exiting.
        /// </summary>
        /// <returns>True if the application is exiting, false if not.</returns>
        public bool IsExiting()
        {
            return this.isExiting;
        }

        /// <summary>
        /// Tests whether the application can exit at this time.
        /// </summary>
        /// <returns>True if the application can exit at this time, false otherwise.</returns>
        /// <remarks>
        /// When the application is cancelled using this method, no event is sent. Components in the application that
        /// obstruct the exit should do so by responding to the event when the application wants to exit via a call
        /// to IApplicationService::RequestExit or IApplicationService::Exit.
        /// </remarks>
        public bool CanExit()
        {
            // Once exiting, no further veto is asked for, so repeated calls during shutdown do not
            // re-publish the message.
            if (this.isExiting)
            {
                return true;
            }

            // Subscribers veto the exit by setting Cancel on this shared message instance; any
            // single subscriber can cancel it.
            var context = new ApplicationExitingMessage();
            this.eventAggregator.Publish(context);

            return !context.Cancel;
        }

        /// <summary>
        /// Exits the application.
        /// </summary>
        /// <param name="exitCode">The exit code.</param>
        public void Exit(int exitCode)
        {
            // Guard against re-entry: a subscriber or ExitCore that calls Exit again returns at
            // once.
            if (this.isExiting)
            {
                return;
            }

            // Set before the undo journal and ExitCore run, so IsExiting and CanExit already
            // report true while they execute.
            this.isExiting = true;

            if (this.undoRedoService != null)
            {
                // The undo journal is appended before ExitCore so it is written while the
                // application is still running.
                this.undoRedoService.AppendJournalInUndoTransactionScope();
            }

            this.ExitCore(exitCode);

            var exitMessageArgs = new ApplicationExitedMessage { ExitCode = exitCode };
            // ApplicationExitedMessage is published only after ExitCore returns.
            this.eventAggregator.Publish(exitMessageArgs);
        }

        /// <summary>
        /// Requests that the application exits.
        /// </summary>
        /// <param name="exitCode">The exit code.</param>
        /// <returns>True if the application were exited, false if the exit was cancelled.</returns>
        public bool RequestExit(int exitCode)
        {
            bool canExit = this.CanExit();
            if (canExit)
            {
                // Exit skips the veto, so RequestExit is the path that lets subscribers cancel.
                this.Exit(exitCode);
            }

            return canExit;
        }

        /// <summary>
        /// Restarts the application.
        /// </summary>
        /// <param name="args">The command line arguments to use when restarting.</param>
        public void Restart(string args)
        {
            var currentAssemblyLocation = (Assembly.GetEntryAssembly() ?? Assembly.GetAssembly(this.GetType())).Location;
            // Replaces the last four characters of the assembly path with ".exe"; for example
            // "C:\App\Tool.dll" becomes "C:\App\Tool.exe".
            var currentExecutableName = currentAssemblyLocation.Substring(0, currentAssemblyLocation.Length - 4) + ".exe";

            var newProcessStartInfo = new ProcessStartInfo(currentExecutableName, args);
            this.processService.Start(newProcessStartInfo);
            // The new process is started before this one exits, and Exit is called directly, so
            // restart cannot be vetoed.
            this.Exit(0);
        }

        /// <summary>
        /// Exits the application.
        /// </summary>
        /// <param name="exitCode">The exit code to use for the application process.</param>
        protected abstract void ExitCore(int exitCode);
    }
}
