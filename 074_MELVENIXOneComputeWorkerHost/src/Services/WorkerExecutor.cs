using MELVENIX.One.Compute.Core.DataTransfer;
using MELVENIX.One.Compute.Core.Extensions;
using MELVENIX.One.Compute.Core.FlowModel;
using MELVENIX.One.Compute.Core.FlowModel.Extensions;
using MELVENIX.One.Compute.Core.JobStatus;
using MELVENIX.One.Compute.Core.Scheduling;
using MELVENIX.One.Compute.Core.ServiceContracts;
using MELVENIX.One.Compute.Core.Worker;
using MELVENIX.One.Compute.Core.WorkerHost;
using MELVENIX.One.Compute.WorkerHost.ResultLake;

using System.Diagnostics;
using System.Text;

using FileTransferResult = MELVENIX.One.Compute.Core.DataTransfer.FileTransferResult;

namespace MELVENIX.One.Compute.WorkerHost.Services;

/// <summary>
/// Provides functionality to execute a worker and generate status messages while the worker is executing.
/// </summary>
public partial class WorkerExecutor
    : IWorkerExecutor
    , IWorkerExecutionStatusNotificationService
    , IDisposable
{
    /// <summary>
    /// Cancelled in Dispose to stop the one-second polling loop started by the constructor; it is
    /// separate from the execution token so that stopping status updates never cancels the worker.
    /// </summary>
    private readonly CancellationTokenSource _pendingStatusUpdateCancellationTokenSource;
    private readonly CancellationToken _cancellationToken;

    /// <summary>
    /// Gets the work item status service.
    /// </summary>
    private readonly IWorkItemStatusService _workItemStatusService;

    /// <summary>
    /// The worker used to executed the <see cref="_workUnit"/>.
    /// </summary>
    private readonly IWorker _worker;

    /// <summary>
    /// The work unit to be executed, i.e. the worker's workload.
    /// </summary>
    private readonly WorkUnit _workUnit;

    /// <summary>
    /// The service used to store or retrieve intermediate computation results, i.e. results on a work item.
    /// </summary>
    private readonly IFlowModelStorageService<Result>? _flowModelStorageService;

    /// <summary>
    /// Gets the Result Lake (proxy) client factory.
    /// </summary>
    private readonly Func<IWorkerHostResultLakeClient>? _resultLakeClientFactory;

    /// <summary>
    /// An object used to time the work duration of the node process and all of its children.
    /// </summary>
    private Stopwatch? _timer;

    /// <summary>
    /// The initial processor time used in the node process and all of its children.
    /// </summary>
    private TimeSpan _initialProcessorTime;

    /// <summary>
    /// The final, cached work item info stored at the end of execution when its status is <c>WorkStatus.Completed</c>,
    /// <c>WorkStatus.Cancelled</c> or <c>WorkStatus.Failed</c>.
    /// </summary>
    private WorkItemInfo? _cachedTerminalWorkItemInfo;

    /// <summary>
    /// The work item status update task.
    /// </summary>
    private Task? _statusUpdateTask;

    /// <summary>
    /// The current, unregistered work progress. Automatically registered on a regular basis!
    /// </summary>
    private double _currentWorkProgress;

    /// <summary>
    /// The progress in the previous status update.
    /// </summary>
    private double _previousProgress;

    /// <summary>
    /// The current, unregistered status message. Automatically registered on a regular basis!
    /// </summary>
    private string? _currentStatusMessage;

    /// <summary>
    /// The status message in the previous status update.
    /// </summary>
    private string? _previousStatusMessage;

    /// <summary>
    /// The current, unregistered work status. Automatically registered on a regular basis!
    /// </summary>
    private WorkStatus _currentWorkStatus = (WorkStatus)(-1);

    /// <summary>
    /// The work status in the previous status update.
    /// </summary>
    private WorkStatus _previousWorkStatus;

    /// <summary>
    /// MinValue makes the first changed status pass the update-frequency check at once instead of
    /// waiting one interval.
    /// </summary>
    private DateTime _lastStatusUpdate = DateTime.MinValue;

    /// <summary>
    /// Initializes a new instance of the <see cref="WorkerExecutor"/> class.
    /// </summary>
    /// <param name="unit">The work unit.</param>
    /// <param name="worker">The worker.</param>
    /// <param name="cancellationToken">A cancellation token used for cancelling execution.</param>
    /// <param name="workItemStatusService">A work item status service.</param>
    /// <param name="flowModelStorageService">A flow model (result) storage service.</param>
    /// <param name="fileTransferService">A file transfer service.</param>
    /// <param name="resultLakeClientFactory">Result Lake client factory.</param>
    /// <param name="logger">A logger.</param>
    /// <exception cref="ArgumentNullException">
    /// Thrown when any of the parameters
    /// <paramref name="unit"/>,
    /// <paramref name="worker"/>,
    /// <paramref name="workItemStatusService"/> or
    /// <paramref name="flowModelStorageService"/>
    /// are <c>null</c>.
    /// </exception>
    public WorkerExecutor(
        WorkUnit unit,
        IWorker worker,
        CancellationToken cancellationToken,
        IWorkItemStatusService workItemStatusService,
        IFlowModelStorageService<Result> flowModelStorageService,
        IFileTransferService? fileTransferService,
        Func<IWorkerHostResultLakeClient> resultLakeClientFactory,
        ILogger? logger)
    {
        _cancellationToken = cancellationToken;
        _workUnit = unit ?? throw new ArgumentNullException(nameof(unit));
        _worker = worker ?? throw new ArgumentNullException(nameof(worker));
        _workItemStatusService = workItemStatusService ?? throw new ArgumentNullException(nameof(workItemStatusService));

        _flowModelStorageService = flowModelStorageService ?? throw new ArgumentNullException(nameof(flowModelStorageService));
        _resultLakeClientFactory = resultLakeClientFactory;

        FileTransferService = fileTransferService;
        Logger = logger;

        _pendingStatusUpdateCancellationTokenSource = new CancellationTokenSource();
        // The polling loop starts here, before ExecuteAsync runs, so progress reported by the
        // worker is pushed from the start. For job preparation and release units it returns at
        // once.
        _statusUpdateTask = DoPendingStatusUpdates();
    }

    /// <summary>
    /// Gets the file transfer service.
    /// </summary>
    public IFileTransferService? FileTransferService { get; }

    private ILogger? Logger { get; set; }

    /// <summary>
    /// Gets or sets the result lake request retry interval.
    /// </summary>
    public TimeSpan ResultLakeRequestRetryInterval { get; set; } = TimeSpan.FromSeconds(30);

    /// <summary>
    /// Gets or sets the number of result lake request retries.
    /// </summary>
    public int NumberOfResultLakeRequestRetries { get; set; } = 5;

    /// <inheritdoc />
    public void Dispose()
    {
        // The standard dispose pattern: managed cleanup runs only on this explicit call, and the
        // finalizer is suppressed because there is nothing left for it to do.
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Adds the work item status.
    /// </summary>
    /// <param name="status">The work item status.</param>
    /// <param name="progress">The work item progress.</param>
    /// <param name="message">The work item status message.</param>
    public void AddWorkItemStatus(WorkStatus status, double progress, string? message)
    {
        // These three fields are read without the lock by the polling loop. The update that
        // follows runs under the same lock as the loop, so the two never write the status service
        // at the same time.
        _currentWorkStatus = status;
        _currentWorkProgress = progress;
        _currentStatusMessage = message;

        UpdateWorkItemStatus();
    }

    /// <summary>
    /// Stores the <paramref name="workUnitResult"/> on the current work item.
    /// </summary>
    /// <param name="workUnitResult">The work unit result.</param>
    public void AddOrUpdateWorkItemResult(object? workUnitResult)
    {
        // Id, JobId and ParentId are copied from the work unit so the stored result overwrites the
        // work item's single result rather than adding another one.
        var result = new Result(workUnitResult)
        {
            JobId = _workUnit.JobId,
            Id = _workUnit.Id,
            ParentId = _workUnit.ParentId,
        };

        // Remark: Until we support result IDs to identify separate results on a single work item
        // the stored result simple represents the current, overall work item result. Hence, there is no
        // need for updating a stored result.

        _flowModelStorageService!.SaveItemAsync(result).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Prepares the work flow executor for performing its task,
    /// a <c>WorkerExecutor</c> instance will then execute the worker
    /// provided in the constructor and assigned with its work unit.
    /// </summary>
    /// <returns>Returns the computation result.</returns>
    public async Task<object?> ExecuteAsync()
    {
        object? workUnitResult = default;

        try
        {
            // The baseline processor time is taken together with starting the stopwatch.
            // GetProcessorTimeMilliseconds measures against both, so neither may be moved without
            // the other.
            _initialProcessorTime = Process.GetCurrentProcess().TotalProcessorTime;
            _timer = Stopwatch.StartNew();

            // Optionally, the worker may provide an external cancellation token available to it.
            // Hereby, we provide the WorkerHost's cancellation token source, e.g. to be signaled for a
            // natural shutdown and cancellation.
            if (_worker is ISupportCancellation supportCancellation)
            {
                supportCancellation.SetCancellationToken(_cancellationToken);
            }

            // Dependent results are loaded outside the inner try, so a storage failure here skips
            // the Failed status, output upload and result save. Only the finally block runs.
            var results = await GetDependentWorkItemResults();

            try
            {
                // Process any input files specified by the work unit.
                await HandleInputFilesAsync(_workUnit, FileTransferService!);

                // Depending on the work unit's assigned task role, we select the proper worker method to call.
                switch (_workUnit.TaskRole)
                {
                    case TaskRoles.Reduce:
                    {
                        // If present, maps supplied work item results into a single result.
                        if (_worker is ISupportReduction reducer)
                        {
                            workUnitResult = await reducer.ReduceAsync(this, _workUnit, results!);
                        }
                        else
                        {
                            workUnitResult = await _worker.ExecuteAsync(this, _workUnit, results!);
                        }

                        break;
                    }

                    // A preparation or release unit whose worker lacks the matching interface
                    // falls through to the default branch. It is only logged and still counts as
                    // completed.
                    case TaskRoles.JobPreparation when _worker is ISupportJobPreparation preparator:
                    {
                        // Allows for worker to perform job-specific preparation tasks.
                        await preparator.PrepareJobAsync(this, _workUnit);
                        break;
                    }

                    case TaskRoles.JobRelease when _worker is ISupportJobRelease releasor:
                    {
                        // Allows for worker to perform release job-specific resources.
                        await releasor.ReleaseJobAsync(this, _workUnit);
                        break;
                    }

                    case TaskRoles.Core:
                    {
                        // Calling worker's main execution method.
                        workUnitResult = await _worker.ExecuteAsync(this, _workUnit, results!);
                        break;
                    }

                    case TaskRoles.Checkpoint:
                    {
                        // Calling worker's main execution method.
                        workUnitResult = await _worker.ExecuteAsync(this, _workUnit, results!);
                        break;
                    }

                    default:
                    {
                        await LogInformationAsync("WorkerExecutor.ExecuteAsync", $"No worker entry point chosen for work unit {_workUnit.Id} with assigned task role {_workUnit.TaskRole}.");
                        break;
                    }
                }

                // Cancellation is checked only after the worker returns, so a worker that ignores
                // the token and finishes is still reported as Cancelled and its result is dropped.
                var workItemStatus = _cancellationToken.IsCancellationRequested
                    ? WorkStatus.Cancelled
                    : WorkStatus.Completed;

                await LogInformationAsync("WorkerExecutor.ExecuteAsync", "Execution finished.");

                if (workItemStatus == WorkStatus.Cancelled)
                {
                    SetTerminalWorkItemInfo(WorkStatus.Cancelled, "Execution was cancelled");
                    // This return skips output upload and result storage.
                    // The Cancelled info is written to the status service before returning.
                    // The finally block still runs.
                    FinalizeResultAndStatus();
                    return default;
                }
                else if (_cachedTerminalWorkItemInfo is null)
                {
                    // An earlier terminal info, for example a Failed status set by the worker
                    // through AddWorkItemStatus, is kept and not overwritten with Completed.
                    SetTerminalWorkItemInfo(WorkStatus.Completed, string.Empty);
                }
            }
            catch (Exception e)
            {
                var workItemStatus = WorkStatus.Failed;
                var errorMessage = e.Message;

                // The inner messages are flattened into one line, for example "A. B. C", and e
                // ends up as the innermost exception. Both the original and the innermost exception
                // are checked for intentional termination.
                var originalException = e;
                while (e.InnerException is not null)
                {
                    errorMessage += ". " + e.InnerException.Message;
                    e = e.InnerException;
                }

                await LogErrorAsync("WorkerExecutor.ExecuteAsync", "Error during execution: " + errorMessage + ".");

                // For preparation or release work this throws, so a failure in that work
                // propagates out of ExecuteAsync instead of being recorded on a work item.
                SetTerminalWorkItemInfo(workItemStatus, errorMessage);

                TerminateExecutionIfIntentional(originalException);
                TerminateExecutionIfIntentional(e);
            }

            // This runs after both success and failure, so output files and the result, possibly
            // null, are still stored for a failed work item.
            try
            {
                // If applicable, dispose of any intermediate worker logging simultaneously with execution,
                // such that any subsequent upload of output files include these log files.
                CloseLogger();

                // Optionally, handles transfer of files to locations given by the work unit.
                var storeResultsTask = HandleOutputFilesAsync(FileTransferService!);

                // Store the result on the current work item.
                var result = new Result(workUnitResult)
                {
                    JobId = _workUnit.JobId,
                    Id = _workUnit.Id,
                    ParentId = _workUnit.ParentId,
                };

                // The save starts without awaiting the upload, so the two run at the same time.
                // The result does not wait for the upload outcome.
                var saveResultTask = _flowModelStorageService!.SaveItemAsync(result);

                // Wait for both output file transfer and result storage to complete.
                await Task.WhenAll(storeResultsTask, saveResultTask);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                Logger?.LogErrorAsync(e.Source, e.Message);
                if (_cachedTerminalWorkItemInfo is not null)
                {
                    _cachedTerminalWorkItemInfo.Status = WorkStatus.Failed;
                    _cachedTerminalWorkItemInfo.Message = e.Message;
                }

                TerminateExecutionIfIntentional(e);
            }

            // This writes the cached terminal info once, after uploads may have changed it to
            // Failed. It must come after Task.WhenAll so the upload outcome is included.
            FinalizeResultAndStatus();

            return workUnitResult;
        }
        finally
        {
            // Post-execution and cleanup each get their own try, so a failure in one does not skip
            // the other. Only a TerminateExecutionException escapes.
            try
            {
                // Perform any post-execution tasks
                if (_worker is ISupportFinalization supportFinalization)
                {
                    await supportFinalization.PostExecuteAsync(workUnitResult);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                Logger?.LogErrorAsync(e.Source, e.Message);
                TerminateExecutionIfIntentional(e);
            }

            try
            {
                // Perform any cleanup steps
                if (_worker is ISupportCleanup supportCleaning)
                {
                    supportCleaning.Cleanup(_workUnit);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                Logger?.LogErrorAsync(e.Source, e.Message);
                TerminateExecutionIfIntentional(e);
            }
        }
    }

    /// <summary>
    /// Releases the unmanaged resources used by the <see cref="WorkerExecutor"/> and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">A value indicating whether both managed and unmanaged resources or only unmanaged resources are to be released.</param>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Cancelling the token makes the Task.Delay in the polling loop throw, which ends
            // _statusUpdateTask. That task is never awaited here.
            _pendingStatusUpdateCancellationTokenSource?.Cancel();
            _timer?.Stop();
            CloseLogger();
        }
    }

    /// <summary>
    /// Retries the specitfied function and configuration until success is reported and final result is returned.
    /// </summary>
    /// <typeparam name="T">Type of result</typeparam>
    /// <param name="function">Function to be executed</param>
    /// <param name="numberOfTries">Number of retries, before error is thrown</param>
    /// <param name="wait">Amount of time to wait betweem retries</param>
    private async Task<T> Retry<T>(Func<Task<T>> function, int numberOfTries, TimeSpan wait)
    {
        var logSource = "WorkerExecutor.Retry";
        Exception? lastException = null;
        // Exactly numberOfTries attempts are made, with a wait after each failure, including the
        // last one, before the rethrow. For example, with 5 tries and 30 s each, the wait adds up
        // to 150 s.
        for (int retry = 1; retry <= numberOfTries; retry++)
        {
            var timeBefore = DateTime.UtcNow;
            try
            {
                await LogInformationAsync(logSource, $"Executing the function - try #{retry}");
                return await function.Invoke();
            }
            catch (ResultLakeClientException rlcEx)
            {
                var timeAfter = DateTime.UtcNow;
                lastException = rlcEx;
                var errorMessage = $"{timeAfter}\tResult Lake client error: {rlcEx.Message}, HTTP Status code {rlcEx.StatusCode}, request duration {timeAfter - timeBefore} [hh:mm:ss], URI '{rlcEx.Uri}'. Terminating...";
                Logger?.LogErrorAsync(rlcEx.Source, errorMessage);
                Console.WriteLine(errorMessage);
                break;
            }
            catch (Exception ex)
            {
                var timeAfter = DateTime.UtcNow;
                lastException = ex;
                var errorMessage = $"{timeAfter}\tGeneral error: {ex.Message}. Request duration: {timeAfter - timeBefore} [hh:mm:ss]. Try #{retry} of {numberOfTries}...";
                Logger?.LogErrorAsync(ex.Source, errorMessage);
                Console.WriteLine(errorMessage);
            }

            await Task.Delay(wait);
        }

        // This is reached only after a caught exception, so lastException is set whenever
        // numberOfTries is at least 1. With 0 or fewer, the loop never runs and this throws a null
        // reference.
        throw lastException!;
    }

    /// <summary>
    /// Checks if the work unit is a preparation or release work, which run once per nodeset and that perform specific work,
    /// which don't map directly onto work items.
    /// </summary>
    /// <returns>A value indicating whether this work is a job preparation or release work, <c>true</c> or <c>false</c>.</returns>
    private bool IsJobPreparationOrReleaseWork()
    {
        return _workUnit.TaskRole == TaskRoles.JobPreparation || _workUnit.TaskRole == TaskRoles.JobRelease;
    }

    /// <summary>
    /// Sets the terminal work item info.
    /// </summary>
    /// <param name="workStatus">The terminal work item status.</param>
    /// <param name="message">An additional message describing the status (success or failure).</param>
    private void SetTerminalWorkItemInfo(WorkStatus workStatus, string? message)
    {
        // Preparation and release units have no work item. Their failure becomes an exception
        // instead of a status.
        if (IsJobPreparationOrReleaseWork())
        {
            if (workStatus == WorkStatus.Failed)
            {
                throw new Exception(message);
            }
            else
            {
                return;
            }
        }

        var workItemInfo = _workItemStatusService?.GetWorkItemInfo(_workUnit.JobId, _workUnit.Id!);
        if (workItemInfo is not null)
        {
            _cachedTerminalWorkItemInfo = workItemInfo;
            // The status service's own object is modified in place and cached. Nothing is sent
            // until FinalizeResultAndStatus.
            _cachedTerminalWorkItemInfo.Status = workStatus;
            _cachedTerminalWorkItemInfo.Message = message;
            _cachedTerminalWorkItemInfo.Progress = 1.0;
            _cachedTerminalWorkItemInfo.WorkDuration = GetProcessorTimeMilliseconds();
        }
    }

    /// <summary>
    /// Updates the previously assigned work item info.
    /// </summary>
    private void UpdateTerminalWorkItemInfo()
    {
        if (IsJobPreparationOrReleaseWork())
        {
            return;
        }

        var workItemInfo = _workItemStatusService?.GetWorkItemInfo(_workUnit.JobId, _workUnit.Id!);
        if (workItemInfo is not null)
        {
            // This refetches the item to pick up changes made elsewhere, while keeping any status,
            // progress and message already chosen here.
            var lastCachedTerminalWorkItemInfo = _cachedTerminalWorkItemInfo;

            _cachedTerminalWorkItemInfo = workItemInfo;
            _cachedTerminalWorkItemInfo.WorkDuration = GetProcessorTimeMilliseconds();

            if (lastCachedTerminalWorkItemInfo is not null)
            {
                _cachedTerminalWorkItemInfo.Progress = lastCachedTerminalWorkItemInfo.Progress;
                _cachedTerminalWorkItemInfo.Status = lastCachedTerminalWorkItemInfo.Status;
                _cachedTerminalWorkItemInfo.Message = lastCachedTerminalWorkItemInfo.Message;
            }
        }
    }

    /// <summary>
    /// Runs until cancellation signaled, intermittenly updating progress, 
    /// status, message and timers on the work item registered in the assigned <see cref="WorkItemInfo"/> object.
    /// </summary>
    private async Task DoPendingStatusUpdates()
    {
        if (IsJobPreparationOrReleaseWork())
        {
            return;
        }

        // Initially, the previous and current work status properties
        // are assumed to have equal values!
        _previousWorkStatus = _currentWorkStatus;
        _previousProgress = _currentWorkProgress;
        _previousStatusMessage = _currentStatusMessage;

        while (!_pendingStatusUpdateCancellationTokenSource.IsCancellationRequested)
        {
            try
            {
                UpdateWorkItemStatus();
            }
            catch (Exception e)
            {
                Console.WriteLine(@"Exception caught while updating work item status:");
                Console.WriteLine(e);
            }

            // Once the token is cancelled, this throws TaskCanceledException, which ends the loop
            // through the faulted task rather than through the while condition.
            await Task.Delay(TimeSpan.FromSeconds(1), _pendingStatusUpdateCancellationTokenSource.Token);
        }
    }

    /// <summary>
    /// Update the work item status.
    /// </summary>
    private void UpdateWorkItemStatus()
    {
        // The status service instance is the lock object shared by the polling loop and
        // AddWorkItemStatus.
        lock (_workItemStatusService!)
        {
            UpdateWorkItemStatusCore();
        }
    }

    /// <summary>
    /// Update the work item status, should only do the update
    /// if the status has changed OR if work unit's status update frequency is larger than set.
    /// </summary>
    private void UpdateWorkItemStatusCore()
    {
        if (IsJobPreparationOrReleaseWork())
        {
            return;
        }

        var currentStatus = _currentWorkStatus;
        var currentMessage = _currentStatusMessage;
        var currentProgress = _currentWorkProgress;

        // Nothing is sent when nothing has changed, so the 1-second poll does not flood the
        // service.
        if (currentStatus == _previousWorkStatus && currentMessage == _previousStatusMessage && currentProgress == _previousProgress)
        {
            return;
        }

        // Non-terminal changes are throttled to one per StatusUpdateFrequency seconds. Terminal
        // statuses skip the throttle.
        if (DateTime.UtcNow - _lastStatusUpdate < TimeSpan.FromSeconds(_workUnit.StatusUpdateFrequency) && !currentStatus.IsTerminal())
        {
            return;
        }


        var workItemInfo = _workItemStatusService.GetWorkItemInfo(_workUnit.JobId, _workUnit.Id!);

        if (workItemInfo is null)
        {
            workItemInfo = new WorkItemInfo
            {
                Id = _workUnit.Id,
                JobId = _workUnit.JobId,
                Message = currentMessage,
                ParentId = _workUnit.ParentId,
                Progress = currentProgress,
                Status = currentStatus,
            };
        }
        else
        {
            workItemInfo.Status = currentStatus;
            workItemInfo.Progress = currentProgress;
            workItemInfo.Message = currentMessage;
        }
        workItemInfo.WorkDuration = GetProcessorTimeMilliseconds();

        // Terminal statuses are only cached. They are sent by FinalizeResultAndStatus after
        // uploads, so a Completed status is never published before the output files are stored.
        if (currentStatus.IsTerminal())
        {
            _cachedTerminalWorkItemInfo = workItemInfo;
        }
        else
        {
            _workItemStatusService?.UpdateWorkItemStatus(workItemInfo);
        }

        _lastStatusUpdate = DateTime.UtcNow;
        _previousProgress = currentProgress;
        _previousStatusMessage = currentMessage;
        _previousWorkStatus = currentStatus;
    }

    /// <summary>
    /// Returns the larger of wall-clock time and processor time. For example, 4 threads busy for 2
    /// s give 8000 ms of processor time against 2000 ms of wall time, so 8000 is reported.
    /// </summary>
    private long GetProcessorTimeMilliseconds()
    {
        // Get the accumulated processor time used since initialization of this object
        // that is, the accumulated used time used for executing the node process and
        // all its children.
        var duration = (long)(Process.GetCurrentProcess().TotalProcessorTime - _initialProcessorTime).TotalMilliseconds;

        // NOTE: The current node process used for .NET and R is multi-threaded! Hence, the processor time is accumulated
        // for all the involved threads and may thus exceed the actual work duration.

        // In such cases use the timer to get the real work duration!
        return Math.Max(_timer!.ElapsedMilliseconds, duration);
    }

    private async Task HandleInputFilesAsync(WorkUnit workUnit, IFileTransferService? fileTransferService)
    {
        if (fileTransferService is null || workUnit.InputFileSpecifications is null || workUnit.InputFileSpecifications.Length == 0)
        {
            return;
        }

        try
        {
            // Only results marked Failed are reported. Any other transfer status counts as
            // success.
            var failedFileTransfers = (await fileTransferService.DownloadFilesAsync(workUnit.InputFileSpecifications))
                .Where(r => r.TransferStatus == WorkStatus.Failed)
                .ToArray();

            if (failedFileTransfers.Length != 0)
            {
                var messageBuilder = new StringBuilder();
                messageBuilder.Append("Failed to download one or more files:");
                foreach (var failedTransfer in failedFileTransfers)
                {
                    // When the source file is empty, the transfer message is listed in place of a
                    // file name.
                    var failedFileName = string.IsNullOrEmpty(failedTransfer.SourceFile)
                        ? failedTransfer.Message
                        : Path.GetFileName(failedTransfer.SourceFile);

                    messageBuilder.Append(Environment.NewLine + failedFileName);
                }

                string message = messageBuilder.ToString();
                SetTerminalWorkItemInfo(WorkStatus.Failed, message);

                Logger?.LogErrorAsync(nameof(WorkerExecutor), message);
                // The Failed info is cached before the throw. The outer catch then calls
                // SetTerminalWorkItemInfo again with the exception message.
                throw new InputFileTransferException(message);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine($"Exception caught during file transfer of input files: {e}");
            throw;
        }
    }

    private async Task HandleOutputFilesAsync(IFileTransferService? fileTransferService)
    {
        // With no transfer service, the terminal info is not refreshed either.
        if (fileTransferService is null)
            return;

        try
        {
            var failedFileTransfers = (await UploadOutputFilesAsync(_workUnit, fileTransferService))
                .Where(r => r.TransferStatus == WorkStatus.Failed)
                .ToArray();

            if (failedFileTransfers.Length != 0)
            {
                var messageBuilder = new StringBuilder();
                messageBuilder.Append("Completed, but failed to upload one or more files to storage:");
                foreach (var failedTransfer in failedFileTransfers)
                {
                    messageBuilder.Append(Environment.NewLine + Path.GetFileName(failedTransfer.SourceFile));
                }

                string message = messageBuilder.ToString();
                // The cached status becomes Failed even though the worker completed, and the
                // message says so.
                SetTerminalWorkItemInfo(WorkStatus.Failed, message);
            }
            else
            {
                UpdateTerminalWorkItemInfo();
            }
        }
        catch (Exception e)
        {
            Console.WriteLine($"Exception caught during file transfer of output files: {e}");
            string message = $"Exception caught during file transfer of output files: {e.Message}";
            // Upload exceptions are recorded, not rethrown, so the result save in the caller still
            // completes.
            SetTerminalWorkItemInfo(WorkStatus.Failed, message);
        }
    }

    /// <summary>
    /// Uploads the output files specified by the work unit to their destinations. Destinations in the
    /// result lake are replaced by storage allocated for the work item.
    /// </summary>
    /// <returns>
    /// An array of objects the each having a transfer status for a specific file transfer.
    /// </returns>
    private async Task<IEnumerable<FileTransferResult>> UploadOutputFilesAsync(
        WorkUnit workUnit,
        IFileTransferService fileTransferService)
    {
        if (workUnit.OutputFileSpecifications is null || workUnit.OutputFileSpecifications.Length == 0)
        {
            return Enumerable.Empty<FileTransferResult>();
        }

        var outputSpecifications = workUnit.OutputFileSpecifications;
        // Storage is allocated only if at least one destination is a result lake, and only once
        // for all specifications.
        if (workUnit.OutputFileSpecifications.Any(fts => fts.DestinationSpecification is Core.FlowModel.DataTransfer.ResultLakeStorageSpecification))
        {
            var blobContainerUri = await AllocateWorkItemStorageAsync(_workUnit);

            outputSpecifications = workUnit.OutputFileSpecifications
                .Select(fileSpec => new Core.FlowModel.DataTransfer.FileTransferSpecification
                {
                    SelectedFiles = fileSpec.SelectedFiles,
                    ExcludedFiles = fileSpec.ExcludedFiles,
                    SourceSpecification = fileSpec.SourceSpecification,
                    DestinationSpecification = fileSpec.DestinationSpecification is Core.FlowModel.DataTransfer.ResultLakeStorageSpecification
                        ? Core.FlowModel.DataTransfer.ResultLakeStorageSpecification.ToBlobDirectorySpecification(blobContainerUri, workUnit.JobId, workUnit.Id!)
                        : fileSpec.DestinationSpecification
                })
                .ToArray();
        }

        return await fileTransferService.UploadFilesAsync(outputSpecifications);
    }

    private async Task<string> AllocateWorkItemStorageAsync(WorkUnit wu)
    {
        // This logs the factory's delegate type, not the type of the client it creates.
        var name = _resultLakeClientFactory is null ? "Not set!" : _resultLakeClientFactory.GetType().ToString();
        await LogInformationAsync($"WorkerExecutor.AllocateWorkItemStorageAsync", $"Result Lake (proxy) client: {name}");
        if (_resultLakeClientFactory is null)
        {
            throw new ApplicationException($"Result Lake client is uninitialized - unable to allocate work item storage for job '{wu.JobId}' and work unit '{wu.Id}'");
        }

        var resultLakeClient = _resultLakeClientFactory.Invoke();

        return await Retry(
            async () => await resultLakeClient.AllocateWorkItemStorageAsync(wu.JobId, wu.Id),
            NumberOfResultLakeRequestRetries,
            ResultLakeRequestRetryInterval);
    }

    private async Task<IEnumerable<Result>> GetDependentWorkItemResults()
    {
        IEnumerable<Result>? results = null;

        // If part of reduce step then collect all the parent's child results
        if (_workUnit.TaskRole == TaskRoles.Reduce)
        {
            var jobId = _workUnit.JobId;
            var parentWorkItemId = _workUnit.ParentId!;
            // A reduce unit collects every result stored under its parent, so ParentId must be set
            // for reduce units.
            results = _flowModelStorageService!.GetItems(jobId, parentWorkItemId);
        }
        else
        {
            var dependentWorkItemIds = _workUnit.Dependencies;
            if (dependentWorkItemIds != null && dependentWorkItemIds.Count > 0)
            {
                var resultsList = new List<Result>();
                foreach (var dependentWorkItemId in _workUnit.Dependencies)
                {
                    // Dependencies are fetched one by one in list order, so the results keep that
                    // order.
                    var result = await _flowModelStorageService!.GetItemAsync(_workUnit.JobId, dependentWorkItemId);
                    resultsList.Add(result);
                }

                results = resultsList;
            }
        }

        return results is null ? [] : results;
    }

    private async Task LogInformationAsync(string source, string message)
    {
        if (Logger == null)
        {
            Console.WriteLine($"{DateTime.UtcNow}\t{source}:\tINFO - {message}");
            return;
        }

        await Logger.LogInformationAsync(source, message);
    }

    private async Task LogErrorAsync(string source, string message)
    {
        if (Logger == null)
        {
            Console.WriteLine($"{DateTime.UtcNow}\t{source}:\tERROR - {message}");
            return;
        }

        await Logger.LogErrorAsync(source, message);
    }

    private void CloseLogger()
    {
        if (Logger is null)
            return;

        // The closing message is written through the logger before it is disposed. Once set to
        // null, later logging falls back to the console, and repeat calls return early.
        Logger.LogInformation("WorkerExecutor.CloseLogger", $"Closing the logger...");

        if (Logger is IDisposable disposableLogger)
            disposableLogger.Dispose();

        Logger = null;
    }

    private void FinalizeResultAndStatus()
    {
        if (_cachedTerminalWorkItemInfo is not null)
        {
            // While we're about to update the final result, which includes details about
            // uploaded files and known locations, we may also update the progress details
            // such that these are updated properly without having to check for specific conditions.
            if (_cachedTerminalWorkItemInfo.Status.IsTerminal())
            {
                // Progress is forced to 1.0 only for terminal statuses. A non-terminal cached
                // status keeps its progress.
                _cachedTerminalWorkItemInfo.Progress = 1.0;
            }

            _cachedTerminalWorkItemInfo.WorkDuration = GetProcessorTimeMilliseconds();
            _workItemStatusService?.UpdateWorkItemStatus(_cachedTerminalWorkItemInfo);
        }
    }

    /// <summary>
    /// If the  worker has deliberately requested for the execution to terminated and report the
    /// exception with special flow control, then rethrow the instance here.
    /// </summary>
    /// <param name="exception">The exception to conditionally rethrow based upon its type.</param>
    private void TerminateExecutionIfIntentional(Exception exception)
    {
        if (exception is TerminateExecutionException)
        {
            // The status is published before rethrowing, because the rethrow skips the normal
            // FinalizeResultAndStatus call.
            FinalizeResultAndStatus();
            throw exception;
        }
    }
}
