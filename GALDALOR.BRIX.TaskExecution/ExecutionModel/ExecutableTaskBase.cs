using System;
using System.Collections.Generic;

namespace GALDALOR.BRIX.TaskExecution.ExecutionModel
{
    /// <summary>
    /// Common run of the tasks: reports its start, then its completion, fault or abort to the registered
    /// callbacks, around the task's work.
    /// </summary>
    public abstract class ExecutableTaskBase : IExecutableTask, IExecutableTaskMonitorAndControl
    {
        private readonly List<(Action<object, object, TaskProgressEventType, double, string, object> Callback, bool IncludeSubTasks)> callbacks = new();

        public void Execute(IScope scope, object context)
        {
            scope.CheckIfSuspendOrAbort();
            Raise(context, TaskProgressEventType.ExecutionStarted, 0, null, null);
            try
            {
                Run(scope, context);
            }
            catch (TaskAbortedException)
            {
                Raise(context, TaskProgressEventType.ExecutionAborted, scope.Progress, scope.Status, null);
                throw;
            }
            catch (Exception e)
            {
                Raise(context, TaskProgressEventType.ExecutionFaulted, scope.Progress, e.Message, e);
                throw;
            }

            Raise(context, TaskProgressEventType.ExecutionCompleted, 1, scope.Status, null);
        }

        public void NotifyProgress(Action<object, object, TaskProgressEventType, double, string, object> callback, bool includeSubTasks = false)
        {
            lock (callbacks)
            {
                callbacks.Add((callback, includeSubTasks));
            }
        }

        internal abstract void Run(IScope scope, object context);

        /// <summary>Reports to the scope's task, and to the tasks above it that listen to their sub-tasks.</summary>
        internal static void Report(IScope scope, TaskProgressEventType eventType, double progress, string message, object attachment)
        {
            (scope.Task as ExecutableTaskBase)?.Raise(scope.Context, eventType, progress, message, attachment);
            for (var parent = scope.ParentScope; parent != null; parent = parent.ParentScope)
            {
                (parent.Task as ExecutableTaskBase)?.Raise(scope.Context, eventType, progress, message, attachment, fromSubTask: true);
            }
        }

        private void Raise(object context, TaskProgressEventType eventType, double progress, string message, object attachment, bool fromSubTask = false)
        {
            (Action<object, object, TaskProgressEventType, double, string, object> Callback, bool IncludeSubTasks)[] current;
            lock (callbacks)
            {
                current = callbacks.ToArray();
            }

            foreach (var entry in current)
            {
                if (!fromSubTask || entry.IncludeSubTasks)
                {
                    entry.Callback(this, context, eventType, progress, message, attachment);
                }
            }
        }
    }

    /// <summary>A task working on a context of type <typeparamref name="T"/>.</summary>
    public abstract class ExecutableTaskBase<T> : ExecutableTaskBase
    {
        protected abstract void ExecuteTask(IScope scope, T context);

        internal override void Run(IScope scope, object context)
        {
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
