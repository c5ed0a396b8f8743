using System;
using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.BRIX.TaskExecution
{
    /// <summary>
    /// Queues jobs on the <see cref="TaskProcessor"/>s of this process and controls them. The observer given
    /// to the constructor receives the state changes of the client's jobs, and their task status when the job
    /// publishes it.
    /// </summary>
    public class TaskExecutionClient : ITaskExecutionMonitorAndControl
    {
        private readonly Action<TaskExecutionEvent> observer;
        private readonly List<TaskExecutionJob> jobs = new List<TaskExecutionJob>();

        public TaskExecutionClient(Action<TaskExecutionEvent> observer)
        {
            this.observer = observer;
        }

        public void QueueJob(TaskExecutionJob job, bool trace)
        {
            lock (jobs)
            {
                // The check and the add share the lock, so two concurrent calls cannot both queue
                // a single-instance job of the same task. Stopped jobs do not count.
                if (job.SingleInstance && jobs.Any(j => j.Task == job.Task && !j.IsStopped))
                {
                    throw new InvalidOperationException("A job of this task is already queued or running.");
                }

                job.Client = this;
                jobs.Add(job);
            }

            // The job must be Queued before a processor can take it: Run returns without running a
            // job in any other state, so swapping these two lines could lose the job.
            job.MarkQueued();
            TaskProcessor.Enqueue(job);
        }

        public void Abort(Guid jobId)
        {
            var job = Find(jobId);
            if (job == null)
            {
                return;
            }

            // A job still in the queue is removed first, so no processor starts it while it is
            // being stopped. RequestStop then ends it as Aborted or signals the running task.
            TaskProcessor.Dequeue(job);
            job.RequestStop(TaskExecutionJobState.Aborted);
        }

        public void Suspend(Guid jobId)
        {
            // An unknown id does nothing, for Suspend and Resume alike.
            Find(jobId)?.Suspend();
        }

        public void Resume(Guid jobId)
        {
            Find(jobId)?.Resume();
        }

        public IEnumerable<TaskExecutionJob> GetExecutingJobs()
        {
            return Snapshot().Where(j => j.State == TaskExecutionJobState.Executing).ToList();
        }

        public IEnumerable<TaskExecutionJob> GetSuspendedJobs()
        {
            return Snapshot().Where(j => j.State == TaskExecutionJobState.Suspended).ToList();
        }

        public void Terminate()
        {
            // This works on a snapshot, so RequestStop and its observer notifications run outside
            // the lock.
            foreach (var job in Snapshot().Where(j => !j.IsStopped))
            {
                TaskProcessor.Dequeue(job);
                job.RequestStop(TaskExecutionJobState.Terminated);
            }

            lock (jobs)
            {
                // Cleared jobs are no longer found by id, and they no longer block a
                // single-instance job of the same task.
                jobs.Clear();
            }
        }

        internal void Notify(TaskExecutionEvent e)
        {
            // The default client has no observer, so its events are dropped.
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
                return jobs.ToList();
            }
        }
    }
}
