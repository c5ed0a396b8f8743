namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;
    using MELVENIX.One.Workflow.CommandModel.ExecutableCommands;
    using OBBEBEX.One.TaskExecution;
    using OBBEBEX.One.TaskExecution.ExecutionModel;
    using OBBEBEX.Sigma.ApplicationCore;

    /// <summary>
    /// Provides a service for executing task in the background.
    /// </summary>
    /// <remarks>
    /// Clients should never use the Task Execution library directly, and
    /// only interact with this service.
    /// </remarks>
    public class TaskExecutionService : ITaskExecutionService, ILocalizable, IDisposable
    {
        /// <summary>
        /// Keyed by job id. An entry stays after its job completes, faults or aborts, and is
        /// removed only when Clear empties the whole dictionary.
        /// </summary>
        private readonly Dictionary<Guid, IActivity> activities = new Dictionary<Guid, IActivity>();
        private readonly IEventAggregator eventAggregator;
        private readonly ITaskExecutionMonitorAndControl inprocClient;
        private readonly IExceptionService exceptionService;
        /// <summary>
        /// Never reset in this class, so TaskProcessor.Start runs at most once per instance, even
        /// after Terminate.
        /// </summary>
        private bool areProcessorsStarted;
        private string endPoint;
        private int numberOfProcessors;
        private ITaskExecutionMonitorAndControl outprocClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskExecutionService"/> class.
        /// </summary>
        /// <param name="localizationService">The localization service.</param>
        /// <param name="eventAggregator">The Task Execution event aggregator.</param>
        /// <param name="exceptionService">The exception service for tracing exceptions that occur in executed actions.</param>
        public TaskExecutionService(ILocalizationService localizationService, IEventAggregator eventAggregator, IExceptionService exceptionService)
        {
            this.LocalizationService = localizationService;
            this.eventAggregator = eventAggregator;
            this.exceptionService = exceptionService;

            // Always created, so jobs can be queued even when no out-of-process client has been
            // set.
            this.inprocClient = new TaskExecutionClient();
        }

        /// <summary>
        /// Gets or sets the end point.
        /// </summary>
        /// <value>
        /// The end point.
        /// </value>
        public string EndPoint
        {
            get
            {
                return this.endPoint;
            }

            set
            {
                this.endPoint = value;
            }
        }

        /// <summary>
        /// Gets the localization service.
        /// </summary>
        public ILocalizationService LocalizationService { get; private set; }

        /// <summary>
        /// Gets or sets the number of processors.
        /// </summary>
        /// <value>
        /// The number of processors.
        /// </value>
        public int NumberOfProcessors
        {
            get
            {
                return this.numberOfProcessors;
            }

            set
            {
                // An unchanged value returns early, so TaskProcessor.Count is not written and no
                // start is attempted.
                if (this.numberOfProcessors == value)
                {
                    return;
                }

                this.numberOfProcessors = value;
                // Count is set through the TaskProcessor type rather than through this instance,
                // so the value applies to every user of TaskProcessor.
                TaskProcessor.Count = this.numberOfProcessors;
                // A value of 0 is stored but starts nothing; the first non-zero value starts the
                // processors, and later values only update the count.
                this.StartProcessors();
            }
        }

        /// <summary>
        /// Gets the current number of jobs that are being processed.
        /// </summary>
        /// <returns>
        ///     Number of jobs that are being processed.
        /// </returns>
        public int CountJobs()
        {
            // Only processors holding a job are counted, so jobs still waiting in the queue are
            // not included.
            return TaskProcessor.Processors.Count(p => p.CurrentJob != null);
        }

        /// <summary>
        /// Executes the action asynchronously on a background thread.
        /// </summary>
        /// <typeparam name="T">Type of the data that will be posted to the action.</typeparam>
        /// <param name="owner">The owner of the activity.</param>
        /// <param name="action">The action to execute.</param>
        /// <param name="context">The task execution data to pass to the action.</param>
        /// <param name="completedAction">The action to perform when the task has been
        /// completed. The action will be invoked on the caller thread.</param>
        /// <param name="faultedAction">The action to perform if the task fails.
        /// The action will be invoked on the service's thread.</param>
        /// <param name="abortedAction">The action to perform if the task aborted.
        /// The action will be invoked on the service's thread.</param>
        /// <param name="progressNotification">The action to perform when the progress of the task is notified.
        /// The action will be invoked on the service's thread.</param>
        /// <param name="priority">The priority in which to execute (1 is higher priority than 2).</param>
        /// <returns>
        /// An activity that describes the running task.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">context;A context must be specified.</exception>
        public Activity ExecuteAction<T>(object owner, Action<IScope, T> action, T context = null, Action<T> completedAction = null, Action<FaultedEventArgs> faultedAction = null, Action abortedAction = null, Action<Activity> progressNotification = null, int priority = 1)
            where T : class
        {
            var task = new ExecuteActionTask<T>(action);
            return this.ExecuteCore(owner, context, task, completedAction, faultedAction, abortedAction, progressNotification, priority);
        }

        /// <summary>
        /// Executes the task asynchronously on a background thread.
        /// </summary>
        /// <param name="owner">The owner of the activity.</param>
        /// <param name="workTask">The task to perform on the background thread.</param>
        /// <param name="context">The data to pass to the task as input.</param>
        /// <param name="completedAction">The action to perform when the task has been
        /// completed. The action will be invoked on the caller thread.</param>
        /// <param name="faultedAction">The action to perform if the task fails.
        /// The action will be invoked on the service's thread.</param>
        /// <param name="abortedAction">The action to perform if the task aborted.
        /// The action will be invoked on the service's thread.</param>
        /// <param name="progressNotification">The action to perform when the progress of the action is notified.
        /// The action will be invoked on the service's thread.</param>
        /// <param name="priority">The priority in which to execute (1 is higher priority than 2).</param>
        /// <returns>An activity that describes the running task.</returns>
        public IActivity ExecuteTask(object owner, IExecutableTask workTask, object context, Action<object> completedAction = null, Action<FaultedEventArgs> faultedAction = null, Action abortedAction = null, Action<Activity> progressNotification = null, int priority = 1)
        {
            return this.ExecuteCore(owner, context, workTask, completedAction, faultedAction, abortedAction, progressNotification, priority);
        }

        /// <summary>
        /// Executes the task asynchronously on a background thread.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="command">The command.</param>
        /// <param name="commandInput">The data to pass to the task as input.</param>
        /// <param name="completedAction">The action to perform when the task has been
        /// completed. The action will be invoked on the caller thread.</param>
        /// <param name="faultedAction">The action to perform if the task fails.
        /// The action will be invoked on the service's thread.</param>
        /// <param name="abortedAction">The action to perform if the task aborted.
        /// The action will be invoked on the service's thread.</param>
        /// <param name="progressNotification">The action to perform when the progress of the action is notified.
        /// The action will be invoked on the service's thread.</param>
        /// <param name="priority">The priority in which to execute (1 is higher priority than 2).</param>
        /// <returns>An activity that describes the running task.</returns>
        public IActivity ExecuteCommand(object owner, IExecutableCommand command, object commandInput = null, Action<object> completedAction = null, Action<FaultedEventArgs> faultedAction = null, Action abortedAction = null, Action<Activity> progressNotification = null, int priority = 1)
        {
            // The command supplies both the task and its input; a null command throws a
            // NullReferenceException here.
            return this.ExecuteTask(owner, command.GetExecutableTask(), command.GetTaskInput(commandInput), completedAction, faultedAction, abortedAction, progressNotification, priority);
        }

        /// <summary>
        /// Terminates all running jobs and processors. After all jobs are terminated, all
        /// processors are terminated.
        /// </summary>
        public void Terminate()
        {
            // Executing jobs are aborted first, then suspended jobs are resumed and aborted, and
            // only then are the processors terminated.
            foreach (TaskExecutionJob job in this.inprocClient.GetExecutingJobs())
            {
                this.inprocClient.Abort(job.JobId);
            }

            foreach (TaskExecutionJob job in this.inprocClient.GetSuspendedJobs())
            {
                this.inprocClient.Resume(job.JobId);
                this.inprocClient.Abort(job.JobId);
            }

            // The call is not awaited, so Terminate can return before the processors have stopped.
            TaskProcessor.TerminateAsync(false);
        }

        /// <summary>
        /// Gets the activities.
        /// </summary>
        /// <returns>
        /// The list of the current activities. This includes also
        /// activities that are already completed or aborted.
        /// </returns>
        public IEnumerable<IActivity> GetActivities()
        {
            // This is the live value view of the dictionary, not a copy; an activity added while a
            // caller enumerates it makes that enumeration throw.
            return this.activities.Values;
        }

        /// <summary>
        /// Removes any cached models or things like that.
        /// </summary>
        public void Clear()
        {
            // The cast always holds, because ExecuteCore only ever stores Activity instances. Each
            // is cleaned up before the dictionary is emptied.
            this.GetActivities().Cast<Activity>().ForEach(x => x.CleanUp());
            this.activities.Clear();

            // Unlike Terminate, this leaves the processors running, so new jobs can be queued
            // after Clear.
            foreach (TaskExecutionJob job in this.inprocClient.GetExecutingJobs())
            {
                this.inprocClient.Abort(job.JobId);
            }

            foreach (TaskExecutionJob job in this.inprocClient.GetSuspendedJobs())
            {
                this.inprocClient.Resume(job.JobId);
                this.inprocClient.Abort(job.JobId);
            }

            this.Flush();
        }

        private void Flush()
        {
            if (this.inprocClient != null)
            {
                this.inprocClient.Flush();
            }

            if (this.outprocClient != null)
            {
                this.outprocClient.Flush();
            }
        }

        private void CloseOutprocClient()
        {
            // Clearing the field afterwards makes GetClient fall back to the in-process client.
            if (this.outprocClient != null)
            {
                this.outprocClient.CloseConnection();
            }

            this.outprocClient = null;
        }

        /// <summary>
        /// Builds the job and its activity. Every handler is attached and the activity is
        /// registered and published before the job is queued, so events raised as soon as the job
        /// starts reach them.
        /// </summary>
        private Activity ExecuteCore<T>(object owner, T context, IExecutableTask workTask, Action<T> completedAction, Action<FaultedEventArgs> faultedAction, Action abortedAction, Action<Activity> progressNotification, int priority)
    where T : class
        {
            // A null context always throws, so ExecuteAction's default context of null cannot be
            // used; callers must pass one.
            if (context == null)
            {
                throw new ArgumentNullException("context", "A context must be specified.");
            }

            var job = new TaskExecutionJob(workTask, context, priority, false);
            job.PublishTaskStatus = true;
            var activity = new Activity(job, context, owner, this.LocalizationService, this.eventAggregator);

            // Progress is reported only for tasks implementing IExecutableTaskMonitorAndControl;
            // for other tasks the activity keeps its initial progress values.
            var monitor = workTask as IExecutableTaskMonitorAndControl;
            if (monitor != null)
            {
                // The activity is updated before progressNotification runs, so the callback always
                // sees the latest progress, message and state.
                monitor.NotifyProgress((task, c, type, progress, message, state) =>
                {
                    activity.Progress = progress;
                    activity.Message = message;
                    activity.CurrentState = state;

                    if (progressNotification != null)
                    {
                        try
                        {
                            // Exceptions from the callback are traced and not rethrown, so they
                            // never reach the task's progress reporting.
                            progressNotification.Invoke(activity);
                        }
                        catch (Exception e)
                        {
                            this.exceptionService.Trace(e);
                        }
                    }
                });
            }

            if (faultedAction != null)
            {
                activity.Faulted += (s, e) =>
                {
                    try
                    {
                        // Fresh arguments are created for each fault. The callback may set
                        // DisplayableMessage, which then replaces the activity message; if it
                        // stays null, the message is unchanged.
                        var faultedEventArgs = new FaultedEventArgs
                                               {
                                                       Exception = e.Exception
                                               };
                        faultedAction.Invoke(faultedEventArgs);

                        if (faultedEventArgs.DisplayableMessage != null)
                        {
                            activity.Message = faultedEventArgs.DisplayableMessage;
                        }
                    }
                    catch (Exception ex)
                    {
                        this.exceptionService.Trace(ex);
                    }
                };
            }

            if (abortedAction != null)
            {
                activity.Aborted += (s, e) =>
                {
                    try
                    {
                        abortedAction.Invoke();
                    }
                    catch (Exception ex)
                    {
                        this.exceptionService.Trace(ex);
                    }
                };
            }

            job.AddCallback((TaskExecutionEvent e) =>
            {
                // Only the Finished state runs completedAction. Faults and aborts reach callers
                // through the activity events wired above.
                if (e.JobState == TaskExecutionJobState.Finished && completedAction != null)
                {
                    try
                    {
                        // The callback receives the same context object that was passed in.
                        completedAction.Invoke(context);
                    }
                    catch (Exception ex)
                    {
                        this.exceptionService.Trace(ex);
                    }
                }
            });

            // Add throws an ArgumentException if the job id is already present.
            this.activities.Add(job.JobId, activity);

            this.eventAggregator.Publish(new ActivityAddedMessage { Activity = activity });

            // The client is chosen on every call, so setting or closing the out-of-process client
            // affects only jobs queued afterwards.
            var client = this.GetClient();
            client.QueueJob(job, true);

            return activity;
        }

        private ITaskExecutionMonitorAndControl GetClient()
        {
            // The out-of-process client takes precedence whenever one is set.
            ITaskExecutionMonitorAndControl client = this.inprocClient;
            if (this.outprocClient != null)
            {
                client = this.outprocClient;
            }

            return client;
        }

        private void StartProcessors()
        {
            // Processors are never started with a count of zero, and never started twice.
            if (this.areProcessorsStarted || this.NumberOfProcessors == 0)
            {
                return;
            }

            TaskProcessor.Start();
            this.areProcessorsStarted = true;
        }

        #region Implementation of IDisposable

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Only terminates; stored activities are not cleaned up and stay in the dictionary.
            this.Terminate();
        }

        #endregion Implementation of IDisposable
    }
}
