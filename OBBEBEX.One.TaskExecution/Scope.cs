using OBBEBEX.One.TaskExecution.ExecutionModel;

namespace OBBEBEX.One.TaskExecution
{
    /// <summary>The place of one task inside a running job.</summary>
    internal class Scope : IScope
    {
        public Scope(TaskExecutionJob job, IScope parentScope, IExecutableTask task, object context)
        {
            Job = job;
            ParentScope = parentScope;
            Task = task;
            Context = context;
        }

        public TaskExecutionJob Job { get; }

        public IScope ParentScope { get; }

        public IExecutableTask Task { get; }

        public object Context { get; }

        public string Status { get; set; }

        public IScope NestScope(IExecutableTask task, object context)
        {
            // Checking first means an aborted job stops, and a suspended one waits, before a
            // nested task gets its scope.
            CheckPoint();
            return new Scope(Job, this, task, context);
        }

        public void Update()
        {
            // Raises the job's progress event and informs the root task's progress callbacks
            // before the check point. The status is reported even when the job is about to abort
            // here.
            Job.Raise(TaskExecutionEventType.Progress, Status);
            (Job.Task as ExecutableTaskRoot)?.ReportProgress(Job.Context, Job.Progress, Status, Job.State);
            CheckPoint();
        }

        public void CheckPoint()
        {
            Job.CheckPoint();
        }
    }
}
