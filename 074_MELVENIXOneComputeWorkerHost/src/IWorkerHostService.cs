using System.Collections.Generic;
using MELVENIX.One.Compute.Core.FlowModel;
using MELVENIX.One.Compute.Core.ServiceContracts;
using MELVENIX.One.Compute.Core.Worker;
using System.Threading;
using System.Threading.Tasks;

namespace MELVENIX.One.Compute.WorkerHost
{
    /// <summary>
    /// Interface for the worker host service to handle execution of work items with a worker.
    /// </summary>
    public interface IWorkerHostService
    {
        /// <summary>
        /// Gets or sets the logger for the worker host service.
        /// </summary>
        ILogger Logger { get; set; }

        /// <summary>
        /// Logs the arguments passed to the application.
        /// </summary>
        /// <param name="args">Arguments passed to the application.</param>
        void LogArgs(string[] args);

        /// <summary>
        /// Extracts a single work unit from the work items (if present, otherwise creates a single work unit),
        /// inserts the slur flow version, restarts attempt count if requested, and converts the work item to a work unit.
        /// </summary>
        /// <param name="workItems">List containing the work item to be processed.</param>
        /// <returns>Extracted and processed work unit.</returns>
        WorkUnit GetSingleWorkUnit(List<WorkItem> workItems);

        /// <summary>
        /// Main entry point for the application.
        /// </summary>
        /// <param name="args">Arguments for executing processing job.</param>
        /// <param name="ctsToken">Cancellation token</param>
        /// <returns></returns>
        Task<int> MainAsync(string[] args, CancellationToken ctsToken);

        /// <summary>
        /// Executes one work unit or a batch of work units.
        /// </summary>
        /// <param name="ctsToken">Cancellation token.</param>
        /// <param name="userId">User ID used internally in the work item.</param>
        /// <param name="jobId">Optional job ID for overriding the job ID used in the worker or in the work item from the work item list.</param>
        /// <param name="parentWorkItemId">ID of the parent work item for finding sub-work items.</param>
        /// <param name="batchNumber">Sequence number used to identify the batch of sub-work items.</param>
        /// <param name="workItemId">Optional work item ID for overriding the work item ID used in the worker or in the work item from the work item list.</param>
        /// <returns></returns>
        Task ExecuteAsync(CancellationToken ctsToken, string userId, string jobId, string parentWorkItemId, int batchNumber, string workItemId = null);

        /// <summary>
        /// Gets the instance of IWorker from the container.
        /// </summary>
        /// <param name="workerContractName">Name of the worker contract to use.</param>
        /// <returns>Instance of IWorker.</returns>
        IWorker GetWorkerFromContainer(string workerContractName = null);

        /// <summary>
        /// Create the container, finds all the compute apps components that are in the container.
        /// </summary>
        void CreateContainer();

        /// <summary>
        /// Sets the search directories for the container.
        /// </summary>
        /// <param name="directories">The list of directories</param>
        void SetContainerSearchDirectories(IEnumerable<string> directories);
    }
}
