/*
 * Keeps a registry of Task objects keyed by job id, each wrapping an executable work item, and
 * queues their jobs on an in-process execution client whose events are routed back to the matching
 * Task. Additions and deletions are announced through the event aggregator. When a document
 * hosting a job closes, the user is asked whether to abort that job's unfinished activities.
 * Aborted tasks are then deleted at once if they never started, or later when their abort
 * notification arrives. On application exit, executing and suspended jobs are aborted before the
 * processors and the client are terminated.
 */
namespace GALDALOR.Belvara.Manager.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GALDALOR.BRIX.TaskExecution;
    using GALDALOR.BRIX.TaskExecution.ExecutionModel;
    using GALDALOR.Belvara.Manager.Common;
    using GALDALOR.Belvara.Manager.Log;
    using GALDALOR.Belvara.Manager.Model.Activities;
    using GALDALOR.Belvara.Manager.Presentation.Core;

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
    public class TaskExecutionService : ITaskExecutionService
    {
        #region Fields

        private readonly IOptionsService _optionsService;

        private readonly GALDALOR.Belvara.Manager.Common.IEventAggregator _eventAggregator;

        private readonly GALDALOR.Belvara.Manager.Common.IMessageBoxService _messageBoxService;

        private readonly ITaskExecutionMonitorAndControl _inprocClient;

        /// <summary>
        /// Keyed by the job id of each task's TaskExecutionJob, so client events carrying a JobId
        /// can find their Task.
        /// </summary>
        private readonly Dictionary<Guid, Task> _tasks = new Dictionary<Guid, Task>();

        /// <summary>
        /// Tasks aborted by closing their document; ClientNotification deletes them once their
        /// status becomes Aborted, and DeleteTask drops their ids from this set.
        /// </summary>
        private readonly HashSet<Guid> _tasksToRemoveOnAbort = new HashSet<Guid>();

        /// <summary>
        /// Starts at 0, so the constructor's assignment from options reaches the setter body only
        /// when the option value is nonzero.
        /// </summary>
        private int _numberOfProcessors;

        private string _endPoint;
        #endregion

        #region Constructors and Destructors

        public TaskExecutionService(
            IApplicationService applicationService,
            IOptionsService optionsService,
            IViewManager viewManager,
            IEventAggregator eventAggregator,
            IMessageBoxService messageBoxService)
        {
            this._optionsService = optionsService;
            this._eventAggregator = eventAggregator;
            this._messageBoxService = messageBoxService;

            viewManager.DocumentClosing += this.HandleDocumentClosing;
            applicationService.ApplicationExiting += this.HandleApplicationExiting;
            applicationService.ApplicationExit += this.HandleApplicationExit;
            // ClientNotification is the client's callback, so execution events for queued jobs
            // flow back through this service.
            this._inprocClient = new TaskExecutionClient(this.ClientNotification);

            // Goes through the setter, which pushes the count to TaskProcessor and starts
            // processors; an option value of 0 equals the initial field value, so both steps are
            // skipped.
            this.NumberOfProcessors = this._optionsService.Retrieve().NumberOfProcessors;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Counts processors in TaskProcessor's processor list that currently hold a job.
        /// </summary>
        public int JobCount => TaskProcessor.Processors.Count(p => p.CurrentJob != null);

        public int NumberOfProcessors
        {
            get => this._numberOfProcessors;

            set
            {
                // An unchanged value returns early, so TaskProcessor is neither reconfigured nor
                // restarted.
                if (this._numberOfProcessors == value)
                {
                    return;
                }

                this._numberOfProcessors = value;
                TaskProcessor.Count = this._numberOfProcessors;
                // StartProcessors does nothing when the new count is 0.
                this.StartProcessors();
            }
        }

        public string EndPoint
        {
            get => this._endPoint;

            set => this._endPoint = value;
        }

        #endregion

        #region Public Methods and Operators

        #region CreateTask
        /// <summary>
        /// Wraps workTask and the non-null context in a job with PublishTaskStatus set, wires the
        /// optional callbacks to the Task's events, registers the task and publishes
        /// TaskAddedMessage; nothing runs until ExecuteTask is called.
        /// </summary>
        public Task CreateTask<T>(
            Activity owner,
            IExecutableTask workTask,
            T context,
            IDictionary<Guid, ActivityExecutionData> executionData,
            string description = null,
            Action<T> completedAction = null,
            Action<Exception> faultedAction = null,
            Action<Task> abortedAction = null,
            Action<Task> progressNotification = null,
            int priority = 1)
            where T : class
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context), "A context must be specified.");
            }

            var job = new TaskExecutionJob(workTask, context, priority, false) { PublishTaskStatus = true };
            var task = new Task(job, workTask, context, owner, executionData, description);

            // Only work items with the monitor interface report progress; the values are copied
            // onto the Task before progressNotification runs, so the callback sees them updated.
            if (workTask is IExecutableTaskMonitorAndControl monitor)
            {
                monitor.NotifyProgress(
                    (t, c, type, progress, message, state) =>
                    {
                        task.Progress = progress;
                        task.Message = message;
                        task.CurrentState = state;
                        progressNotification?.Invoke(task);
                    });
            }

            if (completedAction != null)
            {
                // The handler captures the typed context, so completedAction gets the context
                // rather than the event arguments.
                task.Completed += (s, e) => completedAction(context);
            }

            if (faultedAction != null)
            {
                task.Faulted += (s, e) => faultedAction(e.Exception);
            }

            if (abortedAction != null)
            {
                task.Aborted += (s, e) => abortedAction((Task)s);
            }

            // Dictionary.Add throws if this job id is already registered.
            this._tasks.Add(job.JobId, task);
            this._eventAggregator.Publish(new TaskAddedMessage(task));
            return task;
        }
        #endregion

        /// <summary>
        /// Marks the task queued and hands its job to the client; only a task in Executing status
        /// is rejected, so tasks in any other status are queued again.
        /// </summary>
        public void ExecuteTask(Task task)
        {
            var client = this.GetClient();

            if (task.Status == TaskStatus.Executing)
            {
                throw new InvalidOperationException("The task is already running.");
            }

            task.IsQueued = true;
            client.QueueJob(task.Job, false);
        }

        #region DeleteTask
        /// <summary>
        /// Unknown ids are ignored, and executing tasks are refused, so a running task must be
        /// aborted and deleted after its status changes, as ClientNotification does.
        /// </summary>
        public void DeleteTask(Guid taskId)
        {
            if (!this._tasks.ContainsKey(taskId))
            {
                return;
            }
            
            if (this._tasks[taskId].Status == TaskStatus.Executing)
            {
                throw new InvalidOperationException("Cannot delete a running task.");
            }

            this._tasks.Remove(taskId);
            this._tasksToRemoveOnAbort.Remove(taskId);
            this._eventAggregator.Publish(new TaskDeletedMessage(taskId));
        }
        #endregion


        #region GetTasks
        public IEnumerable<Task> GetTasks()
        {
            // Returns the dictionary's live value view rather than a copy.
            return this._tasks.Values;
        }
        #endregion

        #endregion

        #region Methods

        #region ClientNotification
        /// <summary>
        /// Events for job ids no longer registered are dropped. After Notify updates the task, one
        /// that is now Aborted and was marked by document closing is deleted; its status is no
        /// longer Executing, so DeleteTask accepts it.
        /// </summary>
        private void ClientNotification(TaskExecutionEvent e)
        {
            if (!this._tasks.TryGetValue(e.JobId, out var task))
            {
                return;
            }
            
            task.Notify(e);

            if (task.Status == TaskStatus.Aborted && this._tasksToRemoveOnAbort.Contains(e.JobId))
            {
                this.DeleteTask(e.JobId);
            }
        }
        #endregion

        #region GetClient
        private ITaskExecutionMonitorAndControl GetClient()
        {
            return this._inprocClient;
        }
        #endregion

        #region StartProcessors
        private void StartProcessors()
        {
            if (this.NumberOfProcessors == 0)
            {
                return;
            }

            TaskProcessor.Start();
        }
        #endregion

        #region HandleDocumentClosing
        private void HandleDocumentClosing(object sender, DocumentClosingEventArgs e)
        {
            // Documents that do not host a job close without a prompt.
            var document = e.Document as IJobHost;

            if (document == null)
            {
                return;
            }

            var job = document.Job;

            // Any jobs running or suspended will be aborted. 
            var activities = job.GetAllActivityProperties(x => x);

            // Owners of unfinished tasks: not started, suspended, executing or on hold.
            var runningJobsTasks =
                this._tasks.Values.Where(
                    t =>
                        t.Status == TaskStatus.NotStarted || t.Status == TaskStatus.Suspended
                                                          || t.Status == TaskStatus.Executing
                                                          || t.Status == TaskStatus.Hold).Select(t => t.Owner);

            // Keeps only this job's activities that own such a task, compared with the activities'
            // own equality.
            var runningActivitiesOfThisJob = activities.Intersect(runningJobsTasks).ToList();

            if (runningActivitiesOfThisJob.Any())
            {
                // Prompt user
                var result = this._messageBoxService.Show(
                    $"Some activities of job '{job.Name}' are still running or hold. \r\nDo you want to abort the execution and close the job?",
                    "Close job",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    false);

                if (result == DialogResult.No)
                {
                    // Cancelling keeps the document open and aborts nothing.
                    e.Cancel = true;
                    return;
                }

                foreach (var activity in runningActivitiesOfThisJob)
                {
                    var id = activity.Uid;
                    // For each activity, only the first task whose owner has the same Uid is
                    // aborted.
                    var task = this._tasks.Values.FirstOrDefault(x => x.Owner.Uid == id);

                    if (task != null)
                    {
                        // The id is recorded before Abort, so an abort notification raised during
                        // or after the call is handled by ClientNotification.
                        this._tasksToRemoveOnAbort.Add(task.Id);
                        task.Abort();

                        // If not during execution, then remove the task, else the task will be removed from the List of tasks when the last event of the execution is GALDALOR.BRIX.TaskExecution.ExecutionModel.TaskEventType.StatusChanged with the status TaskStatus.Aborted
                        if (task.Status == TaskStatus.NotStarted)
                        {
                            this.DeleteTask(task.Id);
                        }
                    }
                }
            }
        }
        #endregion

        #region HandleApplicationExiting
        private void HandleApplicationExiting(object sender, ApplicationExitingEventArgs e)
        {
        }
        #endregion

        #region HandleApplicationExit
        /// <summary>
        /// Executing jobs are aborted directly, while suspended jobs are resumed first and then
        /// aborted. The processors and then the client are terminated only after all of these jobs
        /// have been told to abort.
        /// </summary>
        private void HandleApplicationExit(object sender, ApplicationExitEventArgs e)
        {
            // Clean up
            foreach (var job in this._inprocClient.GetExecutingJobs())
            {
                this._inprocClient.Abort(job.JobId);
            }

            foreach (var job in this._inprocClient.GetSuspendedJobs())
            {
                this._inprocClient.Resume(job.JobId);
                this._inprocClient.Abort(job.JobId);
            }

            TaskProcessor.TerminateAsync(false);

            this._inprocClient.Terminate();
        }
        #endregion
        #endregion
    }
}
