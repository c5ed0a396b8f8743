/*
 * Wraps one TaskExecutionJob that runs an Activity tree and presents it as an observable task.
 * Status is worked out from the IsQueued flag and the job's state each time it is read. Execute,
 * Abort, Resume and Suspend check that status before sending commands through Job.Connection.
 * Notify must be fed the job's execution events; it records start and end times and messages, runs
 * the Completed, Faulted or Aborted handlers, and raises change notifications and a
 * TaskStatusChangedMessage. IsStopped and the polling Await depend on Notify having handled a
 * terminal event.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using GALDALOR.BRIX.TaskExecution;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model.Activities;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model
{
    public class Task : Observable, ITask
    {
        private string _description;
        /// <summary>
        /// Execution records keyed by activity Uid. The dictionary passed in is stored, not copied,
        /// so entries added elsewhere later show up in CurrentRunning.
        /// </summary>
        private readonly IDictionary<Guid, ActivityExecutionData> _executionData;
        private object _context;
        private IExecutableTask _executableTask;
        private object _currentState;
        private bool _isQueued;
        private string _message;
        private Activity _owner;
        private double _progress;
        private DateTime? _startTime;
        private DateTime? _endTime;
        private TaskExecutionJob _job;
        /// <summary>
        /// Private backing delegates for the public events, whose custom accessors add and remove
        /// handlers here; the On* methods invoke them.
        /// </summary>
        private event EventHandler _aborted;
        private event EventHandler _completed;
        private event EventHandler<FaultedEventArgs> _faulted;
        private readonly IEventAggregator _eventAggregator;
        /// <summary>
        /// Turns true only in OnCompleted, OnFaulted or OnAborted after the handlers return.
        /// Nothing in this class sets it back to false.
        /// </summary>
        private bool _isPostCallbackExecuted;

        public Task(TaskExecutionJob job, IExecutableTask executableTask, object context, Activity owner,
                    IDictionary<Guid, ActivityExecutionData> executionData, string description)
        {
            Job = job;
            ExecutableTask = executableTask;
            Context = context;
            Owner = owner;
            _executionData = executionData;

            // A null description falls back to the owner's; owner must then be non-null.
            _description = description ?? owner.Description;
            // The aggregator is resolved once, at construction, so ServiceContainer.Current must
            // already be set up when a Task is created.
            _eventAggregator = ServiceContainer.Current.Resolve<IEventAggregator>();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public Guid Id
        {
            // Id is the job's id, so Job must be non-null for Id, Status and every command method.
            get { return Job.JobId; }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public string Description
        {
            get { return _description; }
            set { SetValue(ref _description, value, () => Description); }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public object Context
        {
            get { return _context; }
            private set { _context= value; }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public IExecutableTask ExecutableTask
        {
            get { return _executableTask; }
            private set { _executableTask = value; }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public object CurrentState
        {
            get { return _currentState; }
            set { SetValue(ref _currentState, value, () => CurrentState); }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public string CurrentRunning
        {
            get
            {
                // Outside Executing there is nothing running to report.
                if (Status != TaskStatus.Executing)
                    return string.Empty;
                // Takes the first activity in the owner's tree that is a LeafActivity, is running
                // and has an entry in this task's execution data. Which one wins among several
                // running leaves depends on the order GetAllActivityProperties yields them.
                var leafActivity =
                    (from activities in Owner.GetAllActivityProperties(x => x)
                     where _executionData.ContainsKey(activities.Uid) &&
                           activities.IsRunning &&
                           activities is LeafActivity
                     select activities).FirstOrDefault();
                return leafActivity == null ? string.Empty : leafActivity.Name;
            }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public bool IsStopped
        {
            get
            {
                // A terminal status alone is not enough: the flag is set only after the Completed,
                // Faulted or Aborted handlers, if any, have returned.
                return (Status == TaskStatus.Completed ||
                       Status == TaskStatus.Faulted ||
                       Status == TaskStatus.Aborted) && _isPostCallbackExecuted;
            }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public bool IsQueued
        {
            get
            {
                return _isQueued;
            }
            set { _isQueued = value; }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        protected internal TaskExecutionJob Job
        {
            get { return _job; }
            private set { _job = value; }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public string Message
        {
            get { return _message; }
            set { SetValue(ref _message, value, () => Message); }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public Activity Owner
        {
            get { return _owner; }
            private set { _owner = value; }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public IDictionary<Guid, ActivityExecutionData> ExecutionData
        {
            get { return _executionData; }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public string Name
        {
            get { return Owner.Name; }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public string JobName
        {
            get
            {
                var job = Owner.FindJob();
                return job == null ? string.Empty : job.Name;
            }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public double Progress
        {
            get { return _progress; }
            set { SetValue(ref _progress, value, () => Progress); }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public TaskStatus Status
        {
            get
            {
                // IsQueued takes precedence over the job: a job in any state, even Completed,
                // reports Hold while IsQueued is false. Nothing in this class sets IsQueued.
                if (IsQueued == false)
                    return TaskStatus.Hold;

                // The transitional Faulting and Aborting states already report Faulted and
                // Aborted. IsStopped still stays false until Notify handles the final Faulted or
                // Aborted event. Any other job state reads as NotStarted.
                switch (Job.State)
                {
                    case TaskExecutionJobState.Completed:
                        return TaskStatus.Completed;
                    case TaskExecutionJobState.Executing:
                        return TaskStatus.Executing;
                    case TaskExecutionJobState.Suspended:
                        return TaskStatus.Suspended;
                    case TaskExecutionJobState.Faulted:
                    case TaskExecutionJobState.Faulting:
                        return TaskStatus.Faulted;
                    case TaskExecutionJobState.Aborted:
                    case TaskExecutionJobState.Aborting:
                        return TaskStatus.Aborted;
                    default:
                        return TaskStatus.NotStarted;
                }
            }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public DateTime? StartTime
        {
            get { return _startTime; }
            private set { SetValue(ref _startTime, value, () => StartTime); }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public DateTime? EndTime
        {
            get { return _endTime; }
            private set { SetValue(ref _endTime, value, () => EndTime); }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public event EventHandler Aborted
        {
            add { _aborted += value; }
            remove { _aborted -= value; }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public event EventHandler Completed
        {
            add { _completed += value; }
            remove { _completed -= value; }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public event EventHandler<FaultedEventArgs> Faulted
        {
            add { _faulted += value; }
            remove { _faulted -= value; }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public void Execute()
        {
            // NotStarted is only reachable with IsQueued true. A task still on Hold is therefore
            // not queued, and calling Execute again once the job has moved past NotStarted does
            // nothing.
            if (Status == TaskStatus.NotStarted)
                Job.Connection.QueueJob(Job, false);
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public void Abort()
        {
            // A suspended job is resumed first, then Status is read again. The abort goes out only
            // if the job already reports Executing at that point; otherwise this call ends after
            // the resume.
            if (Status == TaskStatus.Suspended)
                Job.Connection.Resume(Job.JobId);
            if (Status == TaskStatus.Executing)
                Job.Connection.Abort(Job.JobId);
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public void Await()
        {
            // Polls once a second on the calling thread until IsStopped turns true; it returns
            // only after a terminal state has been reported through Notify and its listeners have run.
            while (IsStopped == false)
            {
                // Blocks the calling thread with no timeout. A job that never reaches a terminal
                // event, or a handler that throws, keeps this loop running.
                Thread.Sleep(1000);
            }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public void Resume()
        {
            // Only a suspended job is resumed; other states are ignored.
            if (Status == TaskStatus.Suspended)
                Job.Connection.Resume(Job.JobId);
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        public void Suspend()
        {
            // Only an executing job can be suspended; other states are ignored.
            if (Status == TaskStatus.Executing)
                Job.Connection.Suspend(Job.JobId);
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        internal void Notify(TaskExecutionEvent e)
        {
            switch (e.EventType)
            {
                // Terminal states set EndTime and run the matching handlers before the
                // notifications below. Listeners to IsStopped therefore see it true once they are
                // notified. Suspended and other states skip the inner switch but still raise all
                // four notifications.
                case TaskExecutionEventType.JobStateChanged:
                    switch (e.JobState)
                    {
                        case TaskExecutionJobState.Executing:
                            StartTime = DateTime.Now;
                            break;
                        case TaskExecutionJobState.Completed:
                            EndTime = DateTime.Now;
                            OnCompleted();
                            break;
                        case TaskExecutionJobState.Faulted:
                            EndTime = DateTime.Now;
                            // Assumes ErrorInfo is present on every Faulted event.
                            Message = e.ErrorInfo.Message;
                            OnFaulted(e.ErrorInfo.Exception);
                            break;
                        case TaskExecutionJobState.Aborted:
                            EndTime = DateTime.Now;
                            Message = "Task aborted by user.";
                            OnAborted();
                            break;
                    }
                    RaisePropertyChanged(() => Status);
                    // The status is published after the local Status notification, computed from
                    // the same IsQueued flag and job state.
                    _eventAggregator.Publish(new TaskStatusChangedMessage(Id, Status));
                    RaisePropertyChanged(() => CurrentRunning);
                    RaisePropertyChanged(() => IsStopped);
                    break;
                // Only a change notification is raised. _message is written solely by the Faulted
                // and Aborted branches or the Message setter, so listeners re-read whatever value
                // is stored.
                case TaskExecutionEventType.TaskStateChanged:
                case TaskExecutionEventType.Logging:
                case TaskExecutionEventType.StatusMessageChanged:
                    RaisePropertyChanged(() => Message);
                    break;
                // Progress is likewise only re-announced. The value changes only through the
                // Progress setter, and the running leaf may have moved, so CurrentRunning is
                // refreshed too.
                case TaskExecutionEventType.StatusChanged:
                    RaisePropertyChanged(() => Progress);
                    RaisePropertyChanged(() => CurrentRunning);
                    break;
            }
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        private void OnAborted()
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot leave a null to invoke.
            var handler = _aborted;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
            // Set once any handlers have returned, also when none is attached; if a handler
            // throws, the flag stays false and IsStopped does not turn true.
            _isPostCallbackExecuted = true;
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        private void OnCompleted()
        {
            var handler = _completed;
            // Same pattern as OnAborted: the handlers run first, then the post-callback flag is
            // set.
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
            _isPostCallbackExecuted = true;
        }

        [LogAllMethodsAspect(NamespaceFilter="GALDALOR.Belvara.Manager.Model")]
        private void OnFaulted(Exception exception)
        {
            var handler = _faulted;
            if (handler != null)
            {
                // Handlers receive the exception taken from the fault event's ErrorInfo.
                handler(this, new FaultedEventArgs() { Exception = exception });
            }
            _isPostCallbackExecuted = true;
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "This is needed to make the faulted event API friendly")]
        public class FaultedEventArgs : EventArgs
        {
            /// <summary>
            /// Settable so OnFaulted can fill it with an object initializer.
            /// </summary>
            public Exception Exception { get; set; }
        }
    }
}
