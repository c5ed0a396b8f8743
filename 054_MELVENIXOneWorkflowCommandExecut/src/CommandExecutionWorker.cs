/*
 * Runs an executable command carried by a work unit and reports its progress to the flow's status
 * service. Plain execution, reduction and job preparation each read the command from the work unit
 * and pass it to the shared Run method; only reduction also supplies the results of dependency
 * work. Run builds a CommandRunner, converts its task events into work statuses and log entries,
 * and returns the command's result. The cancellation token stored by SetCancellationToken is read
 * by every later Run call, so it must be set before execution to have any effect.
 */
namespace MELVENIX.One.Workflow.CommandExecution
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Composition;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using MELVENIX.One.Compute.Core.Extensions;
    using MELVENIX.One.Compute.Core.FlowModel;
    using MELVENIX.One.Compute.Core.Scheduling;
    using MELVENIX.One.Compute.Core.Worker;
    using MELVENIX.One.Workflow.CommandModel;
    using MELVENIX.One.Workflow.CommandModel.ExecutableCommands;

    /// <summary>Represents a worker that executes commands as part of a flow's process.</summary>
    [Export(typeof(IWorker))]
    public class CommandExecutionWorker : WorkerBase, ISupportCancellation, ISupportCleanup, ISupportReduction, ISupportJobPreparation
    {
        /// <summary>
        /// Stays at its default value, which is never cancelled, until SetCancellationToken assigns
        /// it.
        /// </summary>
        private CancellationToken cancellationToken;

        /// <summary>Initializes a new instance of the <see cref="CommandExecutionWorker"/> class.</summary>
        [ImportingConstructor]
        public CommandExecutionWorker()
        {
            Trace.TraceInformation(nameof(CommandExecutionWorker) + " initialized");
        }

        /// <inheritdoc/>
        public override async Task<object> ExecuteAsync(
            IWorkerExecutionStatusNotificationService workerExecutionStatusNotificationService,
            IWorkUnit workUnit,
            IEnumerable<Result> dependencyResults)
        {
            // A work unit without a command is treated as a caller error here, whereas job
            // preparation simply returns null.
            var command = workUnit.GetInput<IExecutableCommand>() ?? throw new ArgumentException("WorkUnit must contain an IExecutableCommand");
            return await Run(workerExecutionStatusNotificationService, workUnit.Id, command);
        }

        /// <inheritdoc />
        public async void SetCancellationToken(CancellationToken ct)
        {
            await Task.CompletedTask;
            this.cancellationToken = ct;
        }

        /// <inheritdoc />
        public void Cleanup(IWorkUnit workUnit)
        {
        }

        /// <inheritdoc />
        public async Task<object> ReduceAsync(
            IWorkerExecutionStatusNotificationService workerExecutionStatusNotificationService,
            IWorkUnit workUnit,
            IEnumerable<IResult> dependencyResults)
        {
            await Logger.LogInformationAsync(nameof(CommandExecutionWorker), "Starting reduction work.");
            // The list materializes every dependency result before Run checks them for nulls.
            var reductionResults = dependencyResults.Select(dr => dr.GetResult<object>()).ToList();

            var command = workUnit.GetInput<IExecutableCommand>() ?? throw new ArgumentException("WorkUnit must contain an IExecutableCommand");
            // Only this path supplies dependency results, so only reduction can take the
            // dependency-aware overload of the runner.
            return await Run(workerExecutionStatusNotificationService, workUnit.Id, command, reductionResults);
        }

        /// <inheritdoc />
        public async Task<object> PrepareJobAsync(IWorkerExecutionStatusNotificationService workerExecutionStatusNotificationService, IWorkUnit workUnit)
        {
            await Logger.LogInformationAsync(nameof(CommandExecutionWorker), "Starting job preparation work.");
            var command = workUnit.GetInput<IExecutableCommand>();
            // A missing command means there is nothing to prepare, so null is returned instead of
            // throwing.
            if (command is null)
            {
                return null;
            }

            return await Run(workerExecutionStatusNotificationService, workUnit.Id, command);
        }

        private async Task<object> Run(
            IWorkerExecutionStatusNotificationService workerExecutionStatusNotificationService,
            string workId,
            IExecutableCommand command,
            IEnumerable<object> dependencyResults = null)
        {
            try
            {
                await GetLogger().LogInformationAsync(nameof(CommandExecutionWorker), "Starting task processing");

                // The runner sets a shared, static degree of parallelism of 3, and disposing the
                // last live runner terminates the task processor.
                using var executor = new CommandRunner(3, GetLogger());

                executor.ExecutionEvent += taskEvent =>
                {
                    // Started events carry the state of the outer job, so a status is reported
                    // only once that job reaches a terminal state.
                    if (taskEvent.EventType == OBBEBEX.One.TaskExecution.TaskExecutionEventType.Started)
                    {
                        var workStatus = taskEvent.JobState.ToWorkStatus();
                        if (workStatus.IsTerminal())
                        {
                            // Terminal statuses are always reported with full progress of 1.
                            workerExecutionStatusNotificationService.AddWorkItemStatus(workStatus, 1, $"Work '{workStatus}'");

                            // The message names the exception and the event message only for
                            // Failed; other terminal states get the bare status. The logging call
                            // is not awaited, so the handler does not block the runner.
                            GetLogger()?.LogInformationAsync(
                                nameof(CommandExecutionWorker),
                                $"Work terminated with status '{workStatus}'" +
                                    ((workStatus == WorkStatus.Failed) ?
                                        ((taskEvent.ErrorInfo?.Exception is not null && !string.IsNullOrEmpty(taskEvent.ErrorInfo.Exception.Message) ?
                                            $" due to an exception '{taskEvent.ErrorInfo.Exception.Message}'" :
                                            string.Empty) +
                                        ((!string.IsNullOrEmpty(taskEvent.Message)) ? $" with additional message '{taskEvent.Message}'" : string.Empty)) :
                                    string.Empty));
                        }

                        return;
                    }

                    // Start and finish events of individual traced tasks forward their own
                    // progress and message to the status service.
                    if (taskEvent.EventType is OBBEBEX.One.TaskExecution.TaskExecutionEventType.ExecutionFinished or OBBEBEX.One.TaskExecution.TaskExecutionEventType.ExecutionStarted)
                    {
                        workerExecutionStatusNotificationService.AddWorkItemStatus(taskEvent.JobState.ToWorkStatus(), taskEvent.Progress, taskEvent.Message);
                        GetLogger()?.LogInformationAsync(nameof(CommandExecutionWorker), $"Work progress {taskEvent.Progress:F2} with message '{taskEvent.Message}'");
                    }
                };

                object result;

                var timer = Stopwatch.StartNew();
                // Dependency results are used only when present and every element is non-null. For
                // example, three results with one null element fall back to running the command
                // without any input.
                if (dependencyResults is not null && dependencyResults.All(r => r is not null))
                {
                    // Although the runner's method is async, it blocks while polling for
                    // completion every 100 ms, so this await returns only when the job has ended
                    // or been aborted.
                    result = await executor.ExecuteAsync(workId, command, dependencyResults, cancellationToken);
                }
                else
                {
                    result = await executor.ExecuteAsync(workId, command, cancellationToken);
                }

                timer.Stop();
                await GetLogger().LogInformationAsync(nameof(CommandExecutionWorker), $"Task processing completed in {timer.Elapsed.TotalSeconds:F2} sec");
                return result;
            }
            catch (Exception e)
            {
                // The error is logged and then rethrown with its original stack, so the caller
                // still sees the failure.
                await GetLogger().LogErrorAsync(nameof(CommandExecutionWorker), "Error occurred in task: " + e.Message + ".");
                throw;
            }
        }
    }
}
