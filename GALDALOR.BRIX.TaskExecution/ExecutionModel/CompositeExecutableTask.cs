using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GALDALOR.BRIX.TaskExecution.ExecutionModel
{
    /// <summary>
    /// Runs sub-tasks on the composite's context, one after the other (a failing one stops the rest) or in parallel.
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
                foreach (var task in subTasks)
                {
                    task.Execute(scope.NestScope(task, context), context);
                }

                return;
            }

            var errors = new ConcurrentQueue<Exception>();
            Parallel.ForEach(subTasks, task =>
            {
                try
                {
                    task.Execute(scope.NestScope(task, context), context);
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
    }
}
