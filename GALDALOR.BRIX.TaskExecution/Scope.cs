using GALDALOR.BRIX.TaskExecution.ExecutionModel;

namespace GALDALOR.BRIX.TaskExecution
{
    /// <summary>The place of one task inside a running job.</summary>
    internal class Scope : IScope
    {
        /// <summary>
        /// A new scope starts in the Progress state with no status; the root scope of a job has no
        /// parent.
        /// </summary>
        public Scope(TaskExecutionJob job, Scope parentScope, IExecutableTask task, object context)
        {
            Job = job;
            ParentScope = parentScope;
            Task = task;
            Context = context;
            State = TaskProgressEventType.Progress;
        }

        public TaskExecutionJob Job { get; }

        public IScope ParentScope { get; }

        public IExecutableTask Task { get; }

        public object Context { get; }

        public string Status { get; set; }

        public double Progress { get; set; }

        public TaskProgressEventType State { get; set; }

        public IScope NestScope(IExecutableTask task, object context)
        {
            // The check comes before nesting, so an aborted job throws here and no child scope is
            // made.
            CheckIfSuspendOrAbort();
            return new Scope(Job, this, task, context);
        }

        public void Update()
        {
            Job.Progress = Progress;
            Job.Publish(TaskExecutionEventType.StatusMessageChanged, Status);
            Job.Publish(TaskExecutionEventType.StatusChanged, Status);
            ExecutableTaskBase.Report(this, State, Progress, Status, null);
            // The check point comes after the report, so each update can also hold a suspended job
            // or throw for an aborted one.
            CheckIfSuspendOrAbort();
        }

        public void CheckIfSuspendOrAbort()
        {
            Job.CheckPoint();
        }
    }
}
