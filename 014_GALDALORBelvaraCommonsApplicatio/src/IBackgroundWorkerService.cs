using System;
using System.Threading;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Execute long running tasks on background threads for passing completion notification up to main thread
    /// </summary>
    public interface IBackgroundWorkerService
    {
        /// <summary>
        /// Enqueues a task to be performed on a background worker thread.
        /// </summary>
        /// <typeparam name="T">The type of the content argument that will be passed to the background worker work action</typeparam>
        /// <param name="workAction">
        ///     The work action thatwill run on a background worker thread, and handles returning of the result back to the main thread
        ///     using the <paramref name="completedAction"/> delegate.
        /// </param>
        /// <param name="completedAction">A completed action.</param>
        /// <param name="canceledAction">A canceled action.</param>
        /// <param name="faultedAction">A faulted action.</param>
        /// <returns>CancellationTokenSource</returns>
        CancellationTokenSource Enqueue<T>(Func<CancellationToken, T> workAction, Action<T> completedAction, Action canceledAction, Action<Exception> faultedAction);

        /// <summary>
        /// Shuts down this instance.
        /// </summary>
        /// <param name="waitForTasksToFinish">if set to true, will wait for active background tasks to finish before returning.</param>
        void Terminate(bool waitForTasksToFinish = false);
    }
}
