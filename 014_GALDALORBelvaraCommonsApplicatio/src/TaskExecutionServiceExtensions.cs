using System;
using System.Linq;
using System.Threading.Tasks;
using OBBEBEX.One.TaskExecution.ExecutionModel;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Contains extension methods for <see cref="ITaskExecutionService"/>.
    /// </summary>
    public static class TaskExecutionServiceExtensions
    {
        /// <summary>
        /// Executes the specified task asynchronously on a background thread.
        /// </summary>
        /// <typeparam name="T">Type of the context.</typeparam>
        /// <param name="taskExecutionService">The task execution service to execute the task on.</param>
        /// <param name="owner">The owner of the resulting activity.</param>
        /// <param name="workTask">The task to perform on the background thread.</param>
        /// <param name="context">The data to pass to the task as input.</param>
        /// <param name="completedAction">
        /// The action to perform when the task has been completed. The action will
        /// be invoked on the caller thread.
        /// </param>
        /// <param name="faultedAction">
        /// The action to perform if the task fails. The action will be invoked on
        /// the service's thread.
        /// </param>
        /// <param name="abortedAction">The action to perform if the task aborted.</param>
        /// <param name="progressNotification">
        /// The action to perform when the progress of the action is notified.
        /// The action will be invoked on the service's thread.
        /// </param>
        /// <param name="priority">The priority in which to execute (1 is higher priority than 2).</param>
        /// <returns>An activity that describes the running task.</returns>
        public static IActivity ExecuteTask<T>(this ITaskExecutionService taskExecutionService, object owner, IExecutableTask workTask, T context, Action<T> completedAction = null, Action<FaultedEventArgs> faultedAction = null, Action abortedAction = null, Action<Activity> progressNotification = null, int priority = 1)
            where T : class
        {
            // Adapts the typed callback to Action<object>. The wrapper itself is never null, so a
            // completion callback is always registered. The cast holds as long as the service
            // hands back the same context object it was given.
            return taskExecutionService.ExecuteTask(owner, workTask, context, c =>
                                                                               {
                                                                                   if (completedAction != null)
                                                                                   {
                                                                                       completedAction.Invoke((T)c);
                                                                                   }
                                                                               }, faultedAction, abortedAction, progressNotification, priority);
        }

        /// <summary>
        /// Aborts all currently running activities.
        /// </summary>
        public static async void AbortRunningActivitiesAsync(this ITaskExecutionService taskExecutionService)
        {
            // Activities that have already stopped are skipped. Because the method is async void,
            // callers cannot await it, and exceptions from the aborts cannot be observed by the
            // caller.
            await Task.WhenAll(taskExecutionService.GetActivities().Where(a => !a.IsStopped()).Select(activity => activity.AbortAsync()));
        }

        /// <summary>
        /// Waits for all activities to stop.
        /// </summary>
        public static void WaitForAllActivitiesToStop(this ITaskExecutionService taskExecutionService)
        {
            // Blocks the calling thread, polling every 100 ms, with no timeout. It returns at once
            // when there are no activities or all of them have stopped.
            while (taskExecutionService.GetActivities().Any(a => !a.IsStopped()))
            {
                System.Threading.Thread.Sleep(100);
            }
        }
    }
}
