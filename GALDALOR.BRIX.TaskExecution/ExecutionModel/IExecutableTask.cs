using System;

namespace GALDALOR.BRIX.TaskExecution.ExecutionModel
{
    /// <summary>Work that a job runs on a context.</summary>
    public interface IExecutableTask
    {
        void Execute(IScope scope, object context);
    }

    /// <summary>The place of a task inside a running job: its status, progress and the abort/suspend check.</summary>
    public interface IScope
    {
        IScope ParentScope { get; }

        IExecutableTask Task { get; }

        object Context { get; }

        string Status { get; set; }

        double Progress { get; set; }

        /// <summary>The event type <see cref="Update"/> reports.</summary>
        TaskProgressEventType State { get; set; }

        /// <summary>The scope of a task that this scope's task runs.</summary>
        IScope NestScope(IExecutableTask task, object context);

        /// <summary>Reports status and progress to the task's listeners, then checks for abort or suspend.</summary>
        void Update();

        /// <summary>Holds while the job is suspended; throws <see cref="TaskAbortedException"/> when it was aborted.</summary>
        void CheckIfSuspendOrAbort();
    }

    /// <summary>A task whose progress can be followed.</summary>
    public interface IExecutableTaskMonitorAndControl
    {
        /// <summary>
        /// Registers a callback receiving (task, context, event type, progress, message, attachment); with
        /// <paramref name="includeSubTasks"/> it also receives the progress reports of the tasks this task runs.
        /// </summary>
        void NotifyProgress(Action<object, object, TaskProgressEventType, double, string, object> callback, bool includeSubTasks = false);
    }

    /// <summary>What a progress report tells.</summary>
    public enum TaskProgressEventType
    {
        Progress,
        ExecutionStarted,
        ExecutionCompleted,
        ExecutionFaulted,
        ExecutionAborted,
        ExecutionTimedOut,
        Aborted
    }
}
