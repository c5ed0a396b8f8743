using System;
using System.Collections.Generic;

namespace GALDALOR.BRIX.TaskExecution
{
    /// <summary>Queues jobs and controls them while they run.</summary>
    public interface ITaskExecutionMonitorAndControl
    {
        void QueueJob(TaskExecutionJob job, bool trace);

        void Abort(Guid jobId);

        void Suspend(Guid jobId);

        void Resume(Guid jobId);

        IEnumerable<TaskExecutionJob> GetExecutingJobs();

        IEnumerable<TaskExecutionJob> GetSuspendedJobs();

        /// <summary>Aborts the client's jobs still queued or running and forgets them.</summary>
        void Terminate();
    }
}
