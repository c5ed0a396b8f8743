using System;
using System.Collections.Generic;

namespace OBBEBEX.One.TaskExecution.ExecutionModel
{
    /// <summary>
    /// Common run of <see cref="ExecutableTaskBase"/> and <see cref="ExecutableTaskBase{T}"/>: PreExecute, then
    /// the task's work, reported to the job as the start and finish of this task.
    /// </summary>
    public abstract class ExecutableTaskRoot : IExecutableTask, IExecutableTaskMonitorAndControl
    {
        /// <summary>
        /// Guarded by locking the list itself, since callbacks may be added from any thread.
        /// </summary>
        private readonly List<Action<IExecutableTask, object, TaskExecutionEventType, double, string, object>> progressCallbacks = new();

        public void Execute(IScope scope, object context)
        {
            // Only a Scope leads to a job. With any other IScope the task runs with no check point
            // and no start or finish report. The check point comes first, so an aborted job stops
            // and a suspended one waits before this task counts as started.
            var job = (scope as Scope)?.Job;
            (scope as Scope)?.CheckPoint();
            // Start is reported before PreExecute. Finish is reached only if Run returns, so an
            // exception leaves the task counted as started but not finished.
            job?.OnTaskStarted(this);
            PreExecute(scope, context);
            Run(scope, context);
            job?.OnTaskFinished(this);
        }

        public void NotifyProgress(Action<IExecutableTask, object, TaskExecutionEventType, double, string, object> callback)
        {
            lock (progressCallbacks)
            {
                progressCallbacks.Add(callback);
            }
        }

        /// <summary>Runs before the task's work, with the untyped context.</summary>
        protected virtual void PreExecute(IScope scope, object context)
        {
        }

        /// <summary>
        /// Internal, so only types in this assembly can derive from the root directly.
        /// </summary>
        internal abstract void Run(IScope scope, object context);

        internal void ReportProgress(object context, double progress, string message, object state)
        {
            Action<IExecutableTask, object, TaskExecutionEventType, double, string, object>[] callbacks;
            lock (progressCallbacks)
            {
                // The callbacks are copied under the lock and called outside it. A callback can
                // then register another without deadlock. One added during a report first sees the
                // next report.
                callbacks = progressCallbacks.ToArray();
            }

            foreach (var callback in callbacks)
            {
                callback(this, context, TaskExecutionEventType.Progress, progress, message, state);
            }
        }
    }

    /// <summary>A task working on an untyped context.</summary>
    public abstract class ExecutableTaskBase : ExecutableTaskRoot
    {
        protected abstract void ExecuteTask(IScope scope, object context);

        internal override void Run(IScope scope, object context)
        {
            ExecuteTask(scope, context);
        }
    }

    /// <summary>A task working on a context of type <typeparamref name="T"/>.</summary>
    public abstract class ExecutableTaskBase<T> : ExecutableTaskRoot
    {
        protected abstract void ExecuteTask(IScope scope, T context);

        internal override void Run(IScope scope, object context)
        {
            // A null context passes this check. It reaches ExecuteTask as null for a reference
            // type, but unboxing null to a value type throws.
            if (context is not null && context is not T)
            {
                throw new ArgumentException($"The context of {GetType().Name} must be a '{typeof(T)}', not a '{context.GetType()}'.");
            }

            ExecuteTask(scope, (T)context);
        }
    }

    /// <summary>A task running an action.</summary>
    public class ExecuteActionTask<T> : ExecutableTaskBase<T>
    {
        private readonly Action<IScope, T> action;

        public ExecuteActionTask(Action<IScope, T> action)
        {
            this.action = action ?? throw new ArgumentNullException(nameof(action));
        }

        protected override void ExecuteTask(IScope scope, T context)
        {
            action(scope, context);
        }
    }
}
