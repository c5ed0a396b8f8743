using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;

namespace OBBEBEX.One.TaskExecution.ExecutionModel
{
    /// <summary>
    /// Runs child tasks, one after the other or in parallel. A context that is a list with one entry per child
    /// gives each child its entry; any other context is given to every child.
    /// </summary>
    public class CompositeExecutableTask : ExecutableTaskBase
    {
        public CompositeExecutableTask(params IExecutableTask[] tasks)
        {
            Tasks = tasks ?? Array.Empty<IExecutableTask>();
            RunSequentially = true;
        }

        public IExecutableTask[] Tasks { get; }

        public bool RunSequentially { get; set; }

        /// <summary>When set, a failing child does not stop the others and the composite does not fail.</summary>
        public bool ContinueOnError { get; set; }

        /// <summary>Children run at once when not sequential; 0 or less means no limit.</summary>
        public int MaxDegreeOfParallelism { get; set; }

        protected override void ExecuteTask(IScope scope, object context)
        {
            if (RunSequentially)
            {
                for (int i = 0; i < Tasks.Length; i++)
                {
                    RunChild(scope, i, context);
                }

                return;
            }

            var errors = new ConcurrentQueue<Exception>();
            var options = new ParallelOptions { MaxDegreeOfParallelism = MaxDegreeOfParallelism > 0 ? MaxDegreeOfParallelism : -1 };
            Parallel.For(0, Tasks.Length, options, i =>
            {
                try
                {
                    RunChild(scope, i, context);
                }
                catch (Exception e)
                {
                    errors.Enqueue(e);
                }
            });
            if (!errors.IsEmpty)
            {
                throw new AggregateException(errors);
            }
        }

        private void RunChild(IScope scope, int index, object context)
        {
            IExecutableTask task = Tasks[index];
            object childContext = context is IList list && list.Count == Tasks.Length ? list[index] : context;
            try
            {
                task.Execute(scope.NestScope(task, childContext), childContext);
            }
            catch (TaskAbortedException)
            {
                throw;
            }
            catch (Exception) when (ContinueOnError)
            {
            }
        }
    }
}
