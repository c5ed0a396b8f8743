namespace MELVENIX.One.Workflow.CommandExecution
{
    using MELVENIX.One.Compute.Core.Scheduling;
    using OBBEBEX.One.TaskExecution;

    /// <summary>Hands the state of a task execution job on as a work status.</summary>
    internal static class JobStateExtensions
    {
        /// <summary>
        /// Several states share one status. Failed and Terminated both map to Failed, and Aborted
        /// and Disposed both map to Cancelled.
        /// </summary>
        public static WorkStatus ToWorkStatus(this TaskExecutionJobState state)
        {
            switch (state)
            {
                case TaskExecutionJobState.Initializing:
                    return WorkStatus.Pending;
                case TaskExecutionJobState.Queued:
                    return WorkStatus.Queued;
                case TaskExecutionJobState.Suspended:
                    return WorkStatus.Suspended;
                case TaskExecutionJobState.Finished:
                    return WorkStatus.Completed;
                case TaskExecutionJobState.Failed:
                case TaskExecutionJobState.Terminated:
                    return WorkStatus.Failed;
                case TaskExecutionJobState.Aborted:
                case TaskExecutionJobState.Disposed:
                    return WorkStatus.Cancelled;
                // Any state not listed above, including values added to the enum later, reports as
                // Executing.
                default:
                    return WorkStatus.Executing;
            }
        }
    }
}
