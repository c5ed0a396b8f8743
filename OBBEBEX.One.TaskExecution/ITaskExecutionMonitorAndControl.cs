using System;
using System.Collections.Generic;

namespace OBBEBEX.One.TaskExecution
{
    /// <summary>Queues jobs and controls them while they run.</summary>
    public interface ITaskExecutionMonitorAndControl
    {
        void QueueJob(TaskExecutionJob job, bool trace = false);

        void UnqueueTask(Guid jobId);

        void Abort(Guid jobId);

        void Suspend(Guid jobId);

        void Resume(Guid jobId);

        void Wait(TaskExecutionJob job, bool trace = false);

        IEnumerable<TaskExecutionJob> GetExecutingJobs();

        IEnumerable<TaskExecutionJob> GetSuspendedJobs();

        /// <summary>Forgets the jobs that have stopped.</summary>
        void Flush();

        void CloseConnection();
    }
}
