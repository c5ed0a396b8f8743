namespace OBBEBEX.One.TaskExecution.ExecutionModel
{
    /// <summary>Work that a job runs on a context.</summary>
    public interface IExecutableTask
    {
        void Execute(IScope scope, object context);
    }

    /// <summary>The place of a task inside a running job.</summary>
    public interface IScope
    {
        IScope ParentScope { get; }

        IExecutableTask Task { get; }

        object Context { get; }

        /// <summary>Status text published by <see cref="Update"/>.</summary>
        string Status { get; set; }

        /// <summary>The scope of a task that this scope's task runs.</summary>
        IScope NestScope(IExecutableTask task, object context);

        /// <summary>Publishes <see cref="Status"/> as progress of the job.</summary>
        void Update();
    }

    /// <summary>A task whose progress can be followed.</summary>
    public interface IExecutableTaskMonitorAndControl
    {
        /// <summary>Registers a callback receiving (task, context, event type, progress, message, job state).</summary>
        void NotifyProgress(System.Action<IExecutableTask, object, TaskExecutionEventType, double, string, object> callback);
    }

    /// <summary>Checks licences out and in for tasks.</summary>
    public interface ITaskLicenseService
    {
        void CheckOutLicense(string licenseKey);

        void CheckInLicense(string licenseKey);
    }

    /// <summary>Base of task contexts.</summary>
    public class ExecutableTaskContextBase
    {
    }
}
