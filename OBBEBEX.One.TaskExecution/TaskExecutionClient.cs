using System;
using System.Collections.Generic;
using System.Linq;

namespace OBBEBEX.One.TaskExecution
{
    /// <summary>
    /// Queues jobs on the <see cref="TaskProcessor"/>s of this process and controls them. The observer given
    /// to the constructor receives every state change of the client's jobs as a <see cref="TaskExecutionEventType.Started"/>
    /// event, and, for jobs queued with trace, the start, finish and progress of the tasks inside.
    /// </summary>
    public class TaskExecutionClient : ITaskExecutionMonitorAndControl
    {
        private readonly Action<TaskExecutionEvent> observer;
        private readonly List<TaskExecutionJob> jobs = new List<TaskExecutionJob>();

        public TaskExecutionClient()
        {
        }

        public TaskExecutionClient(Action<TaskExecutionEvent> observer)
        {
            this.observer = observer;
        }

        public void QueueJob(TaskExecutionJob job, bool trace = false)
        {
            lock (jobs)
            {
                // The check and the add share one lock, so two concurrent calls for a
                // SingleInstance task cannot both pass. Tasks are compared by reference, and
                // stopped jobs do not block.
                if (job.SingleInstance && jobs.Any(j => j.Task == job.Task && !j.IsStopped))
                {
                    throw new InvalidOperationException("A job of this task is already queued or running.");
                }

                // Client and Trace are set before MarkQueued, so the Queued state change already
                // reaches this client's observer.
                job.Client = this;
                job.Trace = trace;
                jobs.Add(job);
            }

            job.MarkQueued();
            TaskProcessor.Enqueue(job);
        }

        public void UnqueueTask(Guid jobId)
        {
            var job = Find(jobId);
            // Only a job still waiting in the processor's queue is aborted. A running job is left
            // alone, whereas Abort also stops it at its next check point.
            if (job != null && TaskProcessor.Dequeue(job))
            {
                job.RequestStop(TaskExecutionJobState.Aborted);
            }
        }

        public void Abort(Guid jobId)
        {
            var job = Find(jobId);
            if (job == null)
            {
                return;
            }

            // The result is ignored: a queued job is taken out, and a running one is asked to stop
            // anyway.
            TaskProcessor.Dequeue(job);
            job.RequestStop(TaskExecutionJobState.Aborted);
        }

        public void Suspend(Guid jobId)
        {
            Find(jobId)?.Suspend();
        }

        public void Resume(Guid jobId)
        {
            Find(jobId)?.Resume();
        }

        public void Wait(TaskExecutionJob job, bool trace = false)
        {
            // Blocks until the job reaches a terminal state.
            job.WaitUntilStopped();
        }

        public IEnumerable<TaskExecutionJob> GetExecutingJobs()
        {
            return Snapshot().Where(j => j.State == TaskExecutionJobState.Running).ToList();
        }

        public IEnumerable<TaskExecutionJob> GetSuspendedJobs()
        {
            return Snapshot().Where(j => j.State == TaskExecutionJobState.Suspended).ToList();
        }

        public void Flush()
        {
            lock (jobs)
            {
                // Jobs stay in the list until flushed, which keeps them visible to Find and to the
                // SingleInstance check; only stopped jobs are removed.
                jobs.RemoveAll(j => j.IsStopped);
            }
        }

        public void CloseConnection()
        {
            Flush();
        }

        internal void Notify(TaskExecutionEvent e)
        {
            observer?.Invoke(e);
        }

        private TaskExecutionJob Find(Guid jobId)
        {
            return Snapshot().FirstOrDefault(j => j.JobId == jobId);
        }

        private List<TaskExecutionJob> Snapshot()
        {
            lock (jobs)
            {
                // A copy lets callers filter and search without holding the lock.
                return jobs.ToList();
            }
        }
    }
}
