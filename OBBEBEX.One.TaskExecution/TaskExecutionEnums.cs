namespace OBBEBEX.One.TaskExecution
{
    /// <summary>State of a queued job.</summary>
    public enum TaskExecutionJobState
    {
        Initializing,
        Queued,
        Running,
        Suspended,
        Finished,
        Failed,
        Aborted,
        Terminated,
        Disposed
    }

    /// <summary>Kind of a job event.</summary>
    public enum TaskExecutionEventType
    {
        /// <summary>A change of the job's state, sent to the job's callbacks.</summary>
        StateChange,

        /// <summary>A change of the job's state, sent to the observer of the client that started the job.</summary>
        Started,

        /// <summary>A task inside a traced job started.</summary>
        ExecutionStarted,

        /// <summary>A task inside a traced job finished.</summary>
        ExecutionFinished,

        Progress,
        Info,
        Warning,
        Error
    }
}
