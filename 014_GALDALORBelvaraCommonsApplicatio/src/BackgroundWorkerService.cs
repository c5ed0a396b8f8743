using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Implementation of the background worker service interface.
    /// </summary>
    /// <seealso cref="GALDALOR.Belvara.Commons.ApplicationCore.IBackgroundWorkerService" />
    public class BackgroundWorkerService : IBackgroundWorkerService, ILocalizable
    {
        private readonly CancellationTokenSource serviceCancellationTokenSource;
        private readonly Task workTask;
        private readonly List<Task> executing = new List<Task>();
        /// <summary>
        /// Tasks are created unstarted and started one at a time by Work, so queued items run
        /// strictly in order, never in parallel.
        /// </summary>
        private readonly BlockingCollection<Task> queue = new BlockingCollection<Task>();
        private readonly IExceptionService exceptionService;

        /// <summary>
        /// Initializes a new instance of the <see cref="BackgroundWorkerService"/> class.
        /// </summary>
        /// <param name="localizationService">The translation service.</param>
        /// <param name="exceptionService">The exception handler.</param>
        public BackgroundWorkerService(ILocalizationService localizationService, IExceptionService exceptionService)
        {
            LocalizationService = localizationService;
            this.exceptionService = exceptionService;

            // Subscribed for the process lifetime; each instance adds a handler that is never
            // removed.
            TaskScheduler.UnobservedTaskException += (sender, e) => HandleUnobservedException(e);

            this.serviceCancellationTokenSource = new CancellationTokenSource();
            // LongRunning gives the polling loop its own thread instead of occupying a pool
            // thread.
            this.workTask = Task.Factory.StartNew(this.Work, this.serviceCancellationTokenSource.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }

        /// <summary>
        /// Gets the translation service.
        /// </summary>
        public ILocalizationService LocalizationService { get; private set; }

        public CancellationTokenSource Enqueue<T>(Func<CancellationToken, T> workAction, Action<T> completedAction, Action canceledAction, Action<Exception> faultedAction)
        {
            return this.Enqueue(workAction, completedAction, canceledAction, faultedAction, out Task task);
        }

        public CancellationTokenSource Enqueue<T>(Func<CancellationToken, T> workAction, Action<T> completedAction, Action canceledAction, Action<Exception> faultedAction, out Task task)
        {
            var tokenSource = new CancellationTokenSource();
            // The returned source cancels this item only; cancelling before it starts makes Work
            // skip it.
            task = this.CreateTask(workAction, completedAction, canceledAction, faultedAction, tokenSource);
            this.queue.Add(task);
            return tokenSource;
        }

        /// <summary>
        /// Terminates the worker service.
        /// </summary>
        /// <param name="waitForTasksToFinish">if set to <c>true</c>, the service will stop after worker tasks have executed.</param>
        public void Terminate(bool waitForTasksToFinish = false)
        {
            if (waitForTasksToFinish)
            {
                // Wait for all worker tasks to execute
                while (this.queue.Count + this.executing.Count > 0)
                {
                    Thread.Sleep(100);
                }
            }

            // Stops the loop even if items remain queued; those never run.
            this.serviceCancellationTokenSource.Cancel();
            if (!this.workTask.IsCanceled && !this.workTask.IsFaulted)
            {
                try
                {
                    // Waits for the loop to notice cancellation, which can take up to the current
                    // item plus a 100 ms sleep.
                    this.workTask.Wait();
                }
                catch (AggregateException)
                {
                }
            }
        }

        /// <summary>
        /// Called when the work task is executing.
        /// </summary>
        private void Work()
        {
            while (!this.serviceCancellationTokenSource.Token.IsCancellationRequested)
            {
                bool gotTask = this.queue.TryTake(out Task task);
                if (gotTask)
                {
                    // Do nothing if task has been canceled
                    if (task.IsCanceled)
                    {
                        // Checked before Start, since starting an already cancelled task throws.
                        continue;
                    }

                    // Add the task to the executing list and start it
                    this.executing.Add(task);
                    task.Start();

                    // Wait for the task to complete
                    try
                    {
                        // Waiting with the service token lets Terminate interrupt the wait; the
                        // item itself keeps running.
                        task.Wait(this.serviceCancellationTokenSource.Token);
                    }
                    catch (Exception e)
                    {
                        // Cancelled items are expected, so only faults and interrupted waits are
                        // traced.
                        if (!task.IsCanceled)
                        {
                            this.exceptionService.Trace(e);
                        }
                    }

                    // Task is done, remove it from the executing list
                    this.executing.Remove(task);
                }

                // Sleeps even after running an item, so there is at least 100 ms between items.
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Creates a task from the specified task action, task callbacks and cancellation token source.
        /// </summary>
        /// <param name="worker">The task action.</param>
        /// <param name="completed">The optional callback for completed tasks.</param>
        /// <param name="canceled">The optional callback for cancelled tasks.</param>
        /// <param name="faulted">The optional callback for faulted tasks.</param>
        /// <param name="tokenSource">The cancellation token source.</param>
        /// <returns>A task.</returns>
        private Task CreateTask<T>(Func<CancellationToken, T> worker, Action<T> completed, Action canceled, Action<Exception> faulted, CancellationTokenSource tokenSource)
        {
            var cancellationToken = tokenSource.Token;

            // Create the task
            var task = new Task<T>(() => worker(cancellationToken), cancellationToken);

            // Attach continuations
            task.ContinueWith((t, ct) => completed(t.Result), cancellationToken, TaskContinuationOptions.OnlyOnRanToCompletion);
            if (canceled != null)
            {
                // Continuations share the item's token, so cancelling after the item finishes may
                // also stop its callback.
                task.ContinueWith((t, ct) => canceled(), cancellationToken, TaskContinuationOptions.OnlyOnCanceled);
            }

            if (faulted != null)
            {
                task.ContinueWith((t, ct) => faulted(t.Exception), cancellationToken, TaskContinuationOptions.OnlyOnFaulted);
            }
            else
            {
                // Ensure that exceptions in the task always are caught and traced using the exception handler
                task.ContinueWith((t, ct) => this.ReportExceptions(t), cancellationToken, TaskContinuationOptions.OnlyOnFaulted);
            }

            return task;
        }

        private void HandleUnobservedException(UnobservedTaskExceptionEventArgs args)
        {
            foreach (Exception ex in args.Exception.Flatten().InnerExceptions)
            {
                this.exceptionService.Trace(ex);
            }
            // Marks the exceptions handled after tracing each inner exception.
            args.SetObserved();
        }

        /// <summary>
        /// Processes the exception of the task and reports them to the exception handler.
        /// </summary>
        /// <param name="t">The task.</param>
        private void ReportExceptions(Task t)
        {
            if (t.Exception != null)
            {
                foreach (Exception e in t.Exception.Flatten().InnerExceptions)
                {
                    this.exceptionService.Trace(e);
                }
            }
        }
    }
}
