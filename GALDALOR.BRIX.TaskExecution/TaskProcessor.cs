using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace GALDALOR.BRIX.TaskExecution
{
    /// <summary>
    /// A worker thread running queued jobs. The processors of the process share one queue, ordered by priority
    /// (1 before 2) and then by queueing order.
    /// </summary>
    public class TaskProcessor
    {
        private static readonly object SyncObject = new object();
        private static readonly List<TaskExecutionJob> Queue = new List<TaskExecutionJob>();
        private static readonly List<TaskProcessor> RunningProcessors = new List<TaskProcessor>();
        private readonly Thread thread;
        private volatile bool stopping;

        static TaskProcessor()
        {
            // By default there is one processor per logical CPU. Set Count before Start to change
            // it.
            Count = Environment.ProcessorCount;
        }

        private TaskProcessor(int index)
        {
            // A background thread does not keep the process alive at exit.
            thread = new Thread(Loop) { IsBackground = true, Name = "TaskProcessor " + index };
        }

        /// <summary>Number of processors <see cref="Start"/> runs.</summary>
        public static int Count { get; set; }

        public static IEnumerable<TaskProcessor> Processors
        {
            get
            {
                lock (SyncObject)
                {
                    return RunningProcessors.ToList();
                }
            }
        }

        /// <summary>The job this processor runs, or null when it waits.</summary>
        public TaskExecutionJob CurrentJob { get; private set; }

        /// <summary>Starts processors until <see cref="Count"/> run (at least one).</summary>
        public static void Start()
        {
            lock (SyncObject)
            {
                // A Count of zero or less still starts one processor. A second call only tops up,
                // and new threads are numbered from the current count.
                while (RunningProcessors.Count < Math.Max(1, Count))
                {
                    var processor = new TaskProcessor(RunningProcessors.Count);
                    RunningProcessors.Add(processor);
                    processor.thread.Start();
                }
            }
        }

        /// <summary>Stops the processors after their current job; jobs still queued end as Terminated.</summary>
        public static void Terminate(bool wait)
        {
            List<TaskProcessor> processors;
            List<TaskExecutionJob> queued;
            lock (SyncObject)
            {
                processors = RunningProcessors.ToList();
                RunningProcessors.Clear();
                // Loops check stopping only between jobs, so a running job finishes first.
                // PulseAll wakes the idle ones to exit.
                processors.ForEach(p => p.stopping = true);
                queued = Queue.ToList();
                Queue.Clear();
                Monitor.PulseAll(SyncObject);
            }

            // These jobs were removed while Queued, so RequestStop ends them as Terminated. It
            // runs outside the lock.
            queued.ForEach(j => j.RequestStop(TaskExecutionJobState.Terminated));
            if (wait)
            {
                // The calling thread is skipped, so Terminate called from a job on a processor
                // does not join itself.
                processors.Where(p => p.thread != Thread.CurrentThread).ToList().ForEach(p => p.thread.Join());
            }
        }

        public static System.Threading.Tasks.Task TerminateAsync(bool wait)
        {
            return System.Threading.Tasks.Task.Run(() => Terminate(wait));
        }

        internal static void Enqueue(TaskExecutionJob job)
        {
            lock (SyncObject)
            {
                // The job goes before the first job with a larger number. For queued priorities
                // [1, 2, 2], a new 2 goes at index 3 and a new 1 at index 1.
                int index = Queue.FindIndex(j => j.Priority > job.Priority);
                Queue.Insert(index < 0 ? Queue.Count : index, job);
                Monitor.PulseAll(SyncObject);
            }
        }

        internal static bool Dequeue(TaskExecutionJob job)
        {
            lock (SyncObject)
            {
                // This returns false when a processor has already taken the job or it was never
                // queued.
                return Queue.Remove(job);
            }
        }

        private void Loop()
        {
            while (true)
            {
                TaskExecutionJob job;
                lock (SyncObject)
                {
                    // Wait releases the lock. PulseAll wakes every processor for one job, so the
                    // condition is checked again.
                    while (!stopping && Queue.Count == 0)
                    {
                        Monitor.Wait(SyncObject);
                    }

                    // Stopping wins over a non-empty queue.
                    if (stopping)
                    {
                        return;
                    }

                    job = Queue[0];
                    Queue.RemoveAt(0);
                    CurrentJob = job;
                }

                job.Run();
                CurrentJob = null;
            }
        }
    }
}
