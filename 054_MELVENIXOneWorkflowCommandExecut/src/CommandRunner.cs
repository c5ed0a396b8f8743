namespace MELVENIX.One.Workflow.CommandExecution
{
    using System;
    using System.Composition;
    using System.Threading;
    using System.Threading.Tasks;
    using MELVENIX.One.Compute.Core.ServiceContracts;
    using MELVENIX.One.Workflow.CommandModel;
    using MELVENIX.One.Workflow.CommandModel.ExecutableCommands;
    using MELVENIX.One.Compute.WorkerHost;
    using OBBEBEX.One.TaskExecution;
    using OBBEBEX.One.TaskExecution.ExecutionModel;
    using OBBEBEX.One.TaskExecution.ExecutionModel.Core;

    /// <summary>Orchestrates the execution of executable commands as tasks with event handling and termination support.</summary>
    public class CommandRunner : IDisposable
    {
        /// <summary>
        /// Shared by every runner in the process; Dispose shuts down the static task processor when
        /// this falls to zero.
        /// </summary>
        private static int numberOfRunners;
        private readonly ILogger logger;
        private string currentWorkId;

        /// <summary>Initializes a new instance of the <see cref="CommandRunner"/> class with specified concurrency settings.</summary>
        /// <param name="degreeOfParallelism">The maximum number of concurrent task executions. Defaults to 3 if not specified.</param>
        public CommandRunner(int degreeOfParallelism = 3, ILogger logger = null)
        {
            this.logger = logger ?? new ConsoleLogger();
            Interlocked.Increment(ref numberOfRunners);
            // TaskProcessor.Count is static, so each new runner overrides the parallelism set by
            // any runner already alive.
            TaskProcessor.Count = degreeOfParallelism;
        }

        /// <summary>Represents an event that occurs during execution.</summary>
        public event Action<TaskExecutionEvent> ExecutionEvent;

        /// <summary>Gets the current work status.</summary>
        public WorkProgressInfo CurrentWorkStatus
        {
            get; private set;
        }

        /// <summary>Gets the current command.</summary>
        public IExecutableCommand CurrentCommand
        {
            get; private set;
        }

        /// <summary>Initializes the task processor with a degree of parallelism based on the specified value or processor count.</summary>
        public static void StartProcessing()
        {
            if (TaskProcessor.Count <= 0)
            {
                // A count of zero or below falls back to one slot per logical processor, e.g. 8 on
                // an 8-core machine.
                TaskProcessor.Count = Environment.ProcessorCount;
            }

            TaskProcessor.Start();
        }

        /// <summary>Terminates the task processor.</summary>
        public static void TerminateProcessing()
        {
            TaskProcessor.Terminate(true);
        }

        /// <summary>
        /// Executes a command and awaits its completion.
        /// </summary>
        /// <param name="workId">Work identifier.</param>
        /// <param name="command">Command to execute.</param>
        /// <returns>Task result.</returns>
        public object Execute(string workId, IExecutableCommand command, CancellationToken cancellationToken)
        {
            Log("Getting task input");
            object input;
            try
            {
                // Null input asks the command to build its input without dependency results.
                input = command.GetTaskInput(null);
            }
            catch (Exception e)
            {
                LogError("Getting task input failed!");
                LogError(e.Message);
                Console.WriteLine(e.Message);
                throw;
            }

            return Run(workId, command, input, cancellationToken);
        }

        /// <summary>
        /// Executes a command asynchronously.
        /// </summary>
        /// <param name="workId">Work identifier.</param>
        /// <param name="command">Command to execute.</param>
        /// <returns>Task asynchronous operation with result.</returns>
        public async Task<object> ExecuteAsync(
            string workId,
            IExecutableCommand command,
            CancellationToken cancellationToken)
        {
            await Task.CompletedTask;
            return Execute(workId, command, cancellationToken);
        }

        /// <summary>
        /// Executes a command and awaits its completion.
        /// </summary>
        /// <param name="workId">Work identifier.</param>
        /// <param name="command">Command to execute.</param>
        /// <param name="input">Input by dependency tasks to the command.</param>
        /// <returns>Task result.</returns>
        public object Execute(string workId, IExecutableCommand command, object input, CancellationToken cancellationToken)
        {
            // When the command produces no input of its own, the raw dependency input is used as
            // the execution context.
            return Run(workId, command, command?.GetTaskInput(input) ?? input, cancellationToken);
        }

        private object Run(string workId, IExecutableCommand command, object executionContext, CancellationToken cancellationToken)
        {
            this.currentWorkId = workId;
            this.CurrentCommand = command ?? throw new ArgumentNullException(nameof(command), "Command is null.");

            StartProcessing();

            IExecutableTask task = command.GetExecutableTask();
            TaskExecutionJob job = new(task, executionContext);
            // Signalled from the client callback once the job reaches Finished, Failed or
            // Terminated; the wait loop below blocks on it.
            var terminationEvent = new ManualResetEvent(false);

            TaskExecutionClient client = new(e =>
            {
                WorkProgressInfo currentWorkStatus = new()
                {
                    WorkItemId = this.currentWorkId,
                    Message = e.Message,
                    Progress = e.Progress
                };

                switch (e.EventType)
                {
                    case TaskExecutionEventType.Started: // This is outer task closure
                        currentWorkStatus.Status = e.JobState.ToWorkStatus();
                        if (e.JobState == TaskExecutionJobState.Finished)
                        {
                            // A finished job is always reported as complete, whatever progress the
                            // event carried.
                            currentWorkStatus.Progress = 1;
                            try
                            {
                                // The result is only serialized into the status message here; a
                                // failure is logged as a warning and does not fail the job.
                                var result = CurrentCommand.GetTaskResult(executionContext);
                                if (result != null)
                                {
                                    currentWorkStatus.ResultMessage = result.SerializeObject();
                                }
                            }
                            catch (Exception ex)
                            {
                                LogWarning($"Unable to retrieve result from command: {ex.Message}");
                            }
                        }

                        CurrentWorkStatus = currentWorkStatus;

                        if (e.JobState == TaskExecutionJobState.Finished ||
                            e.JobState == TaskExecutionJobState.Failed ||
                            e.JobState == TaskExecutionJobState.Terminated)
                        {
                        terminationEvent.Set();
                    }

                    break;
                case TaskExecutionEventType.ExecutionFinished:
                    // This event tells when a task in a trace has finished.
                    currentWorkStatus.Status = CurrentWorkStatus.Status;
                    CurrentWorkStatus = currentWorkStatus;
                    break;
                default:
                        break;
                }

                // Subscribers get every event, including those this switch ignores, after
                // CurrentWorkStatus has been updated.
                ExecutionEvent?.Invoke(e);
            });

            client.QueueJob(job, trace: true);

            Log("Starting task processing");
            // Polling every 100 ms bounds how long a cancellation request takes to be noticed.
            while (!terminationEvent.WaitOne(100))
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    client.Abort(job.JobId);
                    // After an abort the runner waits for the traced job to wind down before
                    // leaving the loop and reading the result.
                    client.Wait(job, trace: true);

                    break;
                }
            }

            try
            {
                Log("Getting task result.");
                // Runs even after cancellation or failure, so the result may reflect a partly
                // executed command; a read failure gives null rather than an exception.
                var result = command.GetTaskResult(executionContext);
                return result;
            }
            catch (Exception e)
            {
                LogError("Getting task result failed!");
                Log(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Executes a command with dependency tasks asynchronously.
        /// </summary>
        /// <param name="workId">Work identifier.</param>
        /// <param name="command">Command to execute.</param>
        /// <param name="input">Input by dependency tasks to the command.</param>
        /// <returns>Task asynchronous operation with result.</returns>
        public async Task<object> ExecuteAsync(
            string workId,
            IExecutableCommand command,
            object input,
            CancellationToken cancellationToken)
        {
            await Task.CompletedTask;
            return Execute(workId, command, input, cancellationToken);
        }

        /// <summary>
        /// Disposes the object and terminates task processing.
        /// </summary>
        public void Dispose()
        {
            Interlocked.Decrement(ref numberOfRunners);
            // Decrement and read are separate steps, so two runners disposing at once can both see
            // zero, or neither; the processor may then be terminated twice or left running.
            if (numberOfRunners == 0)
            {
                TerminateProcessing();
            }
        }

        private void Log(string message)
        {
            logger?.LogInformation(nameof(CommandRunner), message);

            if (logger == null)
            {
                Console.WriteLine(message);
            }
        }

        private void LogWarning(string message)
        {
            logger?.LogWarning(nameof(CommandRunner), message);

            if (logger == null)
            {
                Console.WriteLine("Warning: " + message);
            }
        }

        private void LogError(string message)
        {
            logger?.LogError(nameof(CommandRunner), message);

            if (logger == null)
            {
                Console.Error.WriteLine(message);
                Console.WriteLine("Error: " + message);
            }
        }
    }
}
