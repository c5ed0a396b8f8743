namespace GALDALOR.BRIX.TaskExecution
{
    /// <summary>State of a queued job.</summary>
    public enum TaskExecutionJobState
    {
        Initializing,
        Queued,
        Executing,
        Suspended,
        Completed,
        Faulting,
        Faulted,
        Aborting,
        Aborted,
        Terminated
    }

    /// <summary>Kind of a job event.</summary>
    public enum TaskExecutionEventType
    {
        /// <summary>The job's state changed (see <see cref="TaskExecutionEvent.JobState"/>).</summary>
        JobStateChanged,

        /// <summary>A task inside the job started or ended.</summary>
        TaskStateChanged,

        /// <summary>A task published a status message.</summary>
        StatusMessageChanged,

        /// <summary>A task published progress.</summary>
        StatusChanged,

        Logging
    }
}
