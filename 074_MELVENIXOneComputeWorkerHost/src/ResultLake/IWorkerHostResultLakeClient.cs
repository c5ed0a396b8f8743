using System.Threading.Tasks;

namespace MELVENIX.One.Compute.WorkerHost.ResultLake;

/// <summary>
/// Interface for the result lake client for the worker host.
/// </summary>
public interface IWorkerHostResultLakeClient
{
    /// <summary>
    /// Generates the work unit storage link by pulling relevant details.
    /// </summary>
    /// <param name="jobId">Job ID of which grouping entity should be allocated.</param>
    /// <param name="workUnitId">The work unit ID in which blob are to be placed.</param>
    /// <returns>Allocated work unit storage link.</returns>
    Task<string> AllocateWorkItemStorageAsync(string jobId, string workUnitId);
}
