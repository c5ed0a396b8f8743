using System;
using System.Threading;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.BRIX.TaskExecution.TaskProcessing;

namespace GALDALOR.BRIX.TaskExecution
{
    /// <summary>
    /// A task with its context, queued through a <see cref="TaskExecutionClient"/> and run by a <see cref="TaskProcessor"/>.
    /// </summary>
    public class TaskExecutionJob
    {
        private readonly object syncObject = new object();
        /// <summary>
        /// This is set once the job reaches a terminal state and is never reset.
        /// </summary>
        private readonly ManualResetEventSlim stopped = new ManualResetEventSlim(false);

        public TaskExecutionJob(IExecutableTask task, object context, int priority, bool singleInstance)
        {
            Task = task ?? throw new ArgumentNullException(nameof(task));
            Context = context;
            Priority = priority;
            SingleInstance = singleInstance;
            JobId = Guid.NewGuid();
            State = TaskExecutionJobState.Initializing;
        }

        public Guid JobId { get; }

        public IExecutableTask Task { get; }

        public object Context { get; }

        /// <summary>1 runs before 2.</summary>
        public int Priority { get; }

        public bool SingleInstance { get; }

        /// <summary>When set, status messages and progress of the tasks are sent to the client's observer too.</summary>
        public bool PublishTaskStatus { get; set; }

        public TaskExecutionJobState State { get; private set; }

        public double Progress { get; internal set; }

        public TaskExecutionErrorInfo ErrorInfo { get; private set; }

        /// <summary>The client the job was queued through.</summary>
        public ITaskExecutionMonitorAndControl Connection => (ITaskExecutionMonitorAndControl)Client ?? DefaultClient;

        public bool IsStopped => IsTerminal(State);

        internal TaskExecutionClient Client { get; set; }

        internal DefaultSignal Signal { get; } = new DefaultSignal();

        /// <summary>The client of jobs not queued yet (the one <see cref="Connection"/> queues them through).</summary>
        internal static readonly TaskExecutionClient DefaultClient = new TaskExecutionClient(null);

        internal static bool IsTerminal(TaskExecutionJobState state)
        {
            return state is TaskExecutionJobState.Completed or TaskExecutionJobState.Faulted or TaskExecutionJobState.Aborted
                or TaskExecutionJobState.Terminated;
        }

        public void WaitUntilStopped()
        {
            // This blocks until the job reaches Completed, Faulted, Aborted or Terminated, with no
            // timeout. It never returns for a job that is never queued or stopped.
            stopped.Wait();
        }

        internal void Run()
        {
            // Only a Queued job runs. A job stopped while queued, or never marked Queued, returns
            // here untouched.
            if (!SetState(TaskExecutionJobState.Executing, TaskExecutionJobState.Queued))
            {
                return;
            }

            var scope = new Scope(this, null, Task, Context);
            try
            {
                // An abort signalled after the state became Executing but before the task started
                // is caught here.
                scope.CheckIfSuspendOrAbort();
                Task.Execute(scope, Context);
                // Progress is set before Completed, so observers of the Completed event see 1.
                Progress = 1;
                SetState(TaskExecutionJobState.Completed);
            }
            catch (TaskAbortedException)
            {
                // Aborting must precede Aborted, because SetState refuses every change once a
                // terminal state is reached.
                SetState(TaskExecutionJobState.Aborting);
                SetState(TaskExecutionJobState.Aborted);
            }
            catch (Exception e)
            {
                // An AggregateException with exactly one inner exception is unwrapped, so
                // ErrorInfo holds the real error. One with several inner exceptions is kept whole.
                Exception error = e is AggregateException { InnerExceptions.Count: 1 } aggregate ? aggregate.InnerException : e;
                ErrorInfo = new TaskExecutionErrorInfo(error);
                SetState(TaskExecutionJobState.Faulting);
                SetState(TaskExecutionJobState.Faulted);
            }
        }

        internal void MarkQueued()
        {
            SetState(TaskExecutionJobState.Queued);
        }

        /// <summary>A queued job stops with the given state; a running one is asked to stop at its next check point.</summary>
        internal void RequestStop(TaskExecutionJobState stopState)
        {
            // A job that has not started ends with the stop state at once. An Executing or
            // Suspended job is only signalled and stops at its next check point.
            if (SetState(stopState, TaskExecutionJobState.Queued, TaskExecutionJobState.Initializing))
            {
                return;
            }

            Signal.Abort();
        }

        internal void Suspend()
        {
            // A job that is not Executing ignores Suspend.
            if (State == TaskExecutionJobState.Executing)
            {
                Signal.Suspend();
            }
        }

        internal void Resume()
        {
            Signal.Resume();
        }

        /// <summary>Called by the running tasks: stops an aborted job, holds a suspended one.</summary>
        internal void CheckPoint()
        {
            if (Signal.IsSuspendRequested)
            {
                // Suspended is entered only from Executing, and Executing is restored only from
                // Suspended. The task thread blocks in between.
                SetState(TaskExecutionJobState.Suspended, TaskExecutionJobState.Executing);
                Signal.WaitWhileSuspended();
                SetState(TaskExecutionJobState.Executing, TaskExecutionJobState.Suspended);
            }

            // Abort is checked after any suspension, so an abort pending on resume throws here.
            if (Signal.IsAbortRequested)
            {
                throw new TaskAbortedException();
            }
        }

        internal void Publish(TaskExecutionEventType eventType, string message)
        {
            if (PublishTaskStatus)
            {
                // A job that was never queued has no client, so nothing is sent.
                Client?.Notify(new TaskExecutionEvent(this, eventType, message));
            }
        }

        private bool SetState(TaskExecutionJobState state, params TaskExecutionJobState[] fromStates)
        {
            lock (syncObject)
            {
                // Terminal states are final. An empty fromStates allows any state that is not
                // terminal.
                if (IsTerminal(State) || (fromStates.Length > 0 && Array.IndexOf(fromStates, State) < 0))
                {
                    return false;
                }

                State = state;
            }

            // The observer runs outside syncObject, so a handler that reads or changes the job
            // cannot deadlock on it.
            Client?.Notify(new TaskExecutionEvent(this, TaskExecutionEventType.JobStateChanged));
            if (IsTerminal(state))
            {
                stopped.Set();
            }

            return true;
        }
    }

    /// <summary>Thrown at a check point of a job that was aborted.</summary>
    public class TaskAbortedException : OperationCanceledException
    {
        public TaskAbortedException()
            : base("The job was aborted.")
        {
        }
    }
}
