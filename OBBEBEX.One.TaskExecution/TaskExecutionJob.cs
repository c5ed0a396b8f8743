using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using OBBEBEX.One.TaskExecution.ExecutionModel;

namespace OBBEBEX.One.TaskExecution
{
    /// <summary>
    /// A task with its context, queued through a <see cref="TaskExecutionClient"/> and run by a <see cref="TaskProcessor"/>.
    /// </summary>
    public class TaskExecutionJob
    {
        private readonly List<Action<TaskExecutionEvent>> callbacks = new List<Action<TaskExecutionEvent>>();
        /// <summary>
        /// Set once the job reaches a terminal state; WaitUntilStopped waits on it.
        /// </summary>
        private readonly ManualResetEventSlim stopped = new ManualResetEventSlim(false);
        /// <summary>
        /// Starts set. Suspend clears it; Resume and RequestStop set it, so a suspended job wakes
        /// up to see an abort.
        /// </summary>
        private readonly ManualResetEventSlim resumed = new ManualResetEventSlim(true);
        private readonly object syncObject = new object();
        private int startedTasks;
        private int finishedTasks;
        /// <summary>
        /// Written by the controlling thread and read at check points on the running thread.
        /// </summary>
        private volatile bool abortRequested;
        private volatile bool terminateRequested;

        public TaskExecutionJob(IExecutableTask task, object context)
            : this(task, context, 1, false)
        {
        }

        public TaskExecutionJob(IExecutableTask task, object context, int priority, bool singleInstance)
        {
            Task = task ?? throw new ArgumentNullException(nameof(task));
            Context = context;
            Priority = priority;
            SingleInstance = singleInstance;
            JobId = Guid.NewGuid();
            // Stays Initializing until MarkQueued.
            State = TaskExecutionJobState.Initializing;
        }

        public Guid JobId { get; }

        public IExecutableTask Task { get; }

        public object Context { get; }

        /// <summary>1 runs before 2.</summary>
        public int Priority { get; }

        /// <summary>When set, the job is refused while another job of the same task is still queued or running.</summary>
        public bool SingleInstance { get; }

        /// <summary>When set, progress and messages of the tasks reach the job's callbacks, not only its state changes.</summary>
        public bool PublishTaskStatus { get; set; }

        public TaskExecutionJobState State { get; private set; }

        public double Progress { get; private set; }

        public TaskExecutionErrorInfo ErrorInfo { get; private set; }

        /// <summary>The client the job was queued through.</summary>
        public ITaskExecutionMonitorAndControl Connection => Client;

        internal TaskExecutionClient Client { get; set; }

        internal bool Trace { get; set; }


        public bool IsStopped => IsTerminal(State);

        public void AddCallback(Action<TaskExecutionEvent> callback)
        {
            lock (callbacks)
            {
                callbacks.Add(callback);
            }
        }

        internal static bool IsTerminal(TaskExecutionJobState state)
        {
            return state is TaskExecutionJobState.Finished or TaskExecutionJobState.Failed or TaskExecutionJobState.Aborted
                or TaskExecutionJobState.Terminated or TaskExecutionJobState.Disposed;
        }

        internal void WaitUntilStopped()
        {
            stopped.Wait();
        }

        internal void Run()
        {
            // Runs only from Queued. A job stopped while waiting is already terminal and is
            // skipped.
            if (!SetState(TaskExecutionJobState.Running, TaskExecutionJobState.Queued))
            {
                return;
            }

            var scope = new Scope(this, null, Task, Context);
            try
            {
                // Catches an abort or suspension requested between dequeueing and this point.
                scope.CheckPoint();
                Task.Execute(scope, Context);
                // Set before Finished, so the Finished events carry progress 1.
                Progress = 1;
                SetState(TaskExecutionJobState.Finished);
            }
            catch (TaskAbortedException)
            {
                // Only TaskAbortedException ends the job as Terminated or Aborted. Any other
                // OperationCanceledException falls to the next catch and marks it Failed.
                SetState(terminateRequested ? TaskExecutionJobState.Terminated : TaskExecutionJobState.Aborted);
            }
            catch (Exception e)
            {
                // An AggregateException with exactly one inner exception is unwrapped, so
                // ErrorInfo shows the real failure. With several inners the aggregate is kept.
                Exception error = e is AggregateException { InnerExceptions.Count: 1 } aggregate ? aggregate.InnerException : e;
                ErrorInfo = new TaskExecutionErrorInfo(error);
                System.Diagnostics.Trace.TraceError("OBBEBEX.One.TaskExecution: job " + JobId + " failed: " + error);
                SetState(TaskExecutionJobState.Failed);
            }
        }

        internal void MarkQueued()
        {
            SetState(TaskExecutionJobState.Queued);
        }

        /// <summary>A queued job stops with the given state; a running one is asked to stop at its next check point.</summary>
        internal void RequestStop(TaskExecutionJobState stopState)
        {
            // A job not yet running stops at once. Otherwise flags are set, to be acted on at the
            // next check point.
            if (SetState(stopState, TaskExecutionJobState.Queued, TaskExecutionJobState.Initializing))
            {
                return;
            }

            // Written before the volatile abortRequested, so a check point that sees the abort
            // also sees whether it is a termination.
            terminateRequested = stopState == TaskExecutionJobState.Terminated;
            abortRequested = true;
            resumed.Set();
        }

        internal void Suspend()
        {
            lock (syncObject)
            {
                // Only a running job can be suspended. It waits, and shows Suspended, at its next
                // check point.
                if (State == TaskExecutionJobState.Running)
                {
                    resumed.Reset();
                }
            }
        }

        internal void Resume()
        {
            resumed.Set();
        }

        /// <summary>Called by the running task: stops an aborted job, holds a suspended one.</summary>
        internal void CheckPoint()
        {
            // The state reads Suspended only while waiting here, then returns to Running.
            if (!resumed.IsSet)
            {
                SetState(TaskExecutionJobState.Suspended, TaskExecutionJobState.Running);
                resumed.Wait();
                SetState(TaskExecutionJobState.Running, TaskExecutionJobState.Suspended);
            }

            // Tested after the wait, so a suspended job that is aborted throws as soon as it
            // wakes.
            if (abortRequested)
            {
                throw new TaskAbortedException();
            }
        }

        internal void OnTaskStarted(IExecutableTask task)
        {
            // Interlocked because tasks may report from several threads.
            Interlocked.Increment(ref startedTasks);
            UpdateProgress();
            Raise(TaskExecutionEventType.ExecutionStarted, task.GetType().Name + " started");
        }

        internal void OnTaskFinished(IExecutableTask task)
        {
            Interlocked.Increment(ref finishedTasks);
            UpdateProgress();
            Raise(TaskExecutionEventType.ExecutionFinished, task.GetType().Name + " finished");
        }

        internal void Raise(TaskExecutionEventType eventType, string message)
        {
            var e = new TaskExecutionEvent(this, eventType, message);
            // Task events reach the job's callbacks only with PublishTaskStatus, and the client
            // only when the job was queued with trace.
            if (PublishTaskStatus)
            {
                InvokeCallbacks(e);
            }

            if (Trace)
            {
                Client?.Notify(e);
            }
        }

        private void UpdateProgress()
        {
            int started = startedTasks;
            // Finished over started: 3 started and 2 finished give about 0.67. The value can drop
            // as more tasks start.
            Progress = started == 0 ? 0 : (double)finishedTasks / started;
        }

        private bool SetState(TaskExecutionJobState state, params TaskExecutionJobState[] fromStates)
        {
            lock (syncObject)
            {
                // Terminal states are final. An empty fromStates allows a change from any
                // non-terminal state.
                if (IsTerminal(State) || (fromStates.Length > 0 && Array.IndexOf(fromStates, State) < 0))
                {
                    return false;
                }

                State = state;
            }

            // Events are raised outside the lock, so callbacks can call back into the job. Changes
            // made on different threads may report in either order.
            InvokeCallbacks(new TaskExecutionEvent(this, TaskExecutionEventType.StateChange));
            Client?.Notify(new TaskExecutionEvent(this, TaskExecutionEventType.Started));
            if (IsTerminal(state))
            {
                // Set after the callbacks, so a waiter wakes only once this thread has reported
                // the terminal state.
                stopped.Set();
            }

            return true;
        }

        private void InvokeCallbacks(TaskExecutionEvent e)
        {
            Action<TaskExecutionEvent>[] current;
            lock (callbacks)
            {
                // Copied under the lock and called outside it, as with the task's progress
                // callbacks.
                current = callbacks.ToArray();
            }

            foreach (var callback in current)
            {
                callback(e);
            }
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
