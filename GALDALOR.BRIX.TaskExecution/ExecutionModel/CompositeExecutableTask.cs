using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GALDALOR.BRIX.TaskExecution.ExecutionModel
{
    /// <summary>
    /// Runs sub-tasks, one after the other (a failing one stops the rest) or in parallel. A list context holds one
    /// context per sub-task (a group's children); any other context is shared by all sub-tasks.
    /// </summary>
    public class CompositeExecutableTask : ExecutableTaskBase<object>
    {
        private readonly List<IExecutableTask> subTasks = new List<IExecutableTask>();

        public CompositeExecutableTask()
        {
            RunSequentially = true;
        }

        public IList<IExecutableTask> SubTasks => subTasks;

        public bool RunSequentially { get; set; }

        public void AddSubTask(IExecutableTask task)
        {
            subTasks.Add(task);
        }

        protected override void ExecuteTask(IScope scope, object context)
        {
            if (RunSequentially)
            {
                for (var i = 0; i < subTasks.Count; i++)
                {
                    var task = subTasks[i];
                    var taskContext = SubTaskContext(context, i);
                    task.Execute(scope.NestScope(task, taskContext), taskContext);
                }

                return;
            }

            var errors = new ConcurrentQueue<Exception>();
            Parallel.For(0, subTasks.Count, i =>
            {
                try
                {
                    var task = subTasks[i];
                    var taskContext = SubTaskContext(context, i);
                    task.Execute(scope.NestScope(task, taskContext), taskContext);
                }
                catch (Exception e)
                {
                    errors.Enqueue(e);
                }
            });

            foreach (var error in errors)
            {
                if (error is TaskAbortedException)
                {
                    throw error;
                }
            }

            if (!errors.IsEmpty)
            {
                throw new AggregateException(errors);
            }
        }

        private static object SubTaskContext(object context, int index)
        {
            return context is IList<object> contexts ? contexts[index] : context;
        }
    }
}
