/*
 * Runs queued messages one at a time on a background task, passing each to a callback together
 * with a cancellation token. Requests go into a UniqueElementQueue, so a message equal to one
 * already waiting is moved to the back instead of added again and triggers the invalidation
 * action. The loop, the request methods, Stop and Suspend coordinate through four events: one
 * tells waiters the queue is empty, one wakes the loop when items arrive, one holds the loop while
 * suspended, and one reports that the loop has exited.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace GALDALOR.Commons.ModelCore
{
    public class NotificationWorker<T> : IDisposable
        where T : class, IMergeable<T>
    {
        // Avoids Thread.Sleep for very short times where the scheduler decides to give
        // all time slices to other threads
        private static readonly ManualResetEvent NeverSetEvent = new ManualResetEvent(false);
        /// <summary>
        /// Set when the loop finds the queue empty and reset by every request; WaitOnUpdate and
        /// Suspend wait on it.
        /// </summary>
        readonly ManualResetEvent emptyQueueEvent = new ManualResetEvent(true);
        readonly Action<T, CancellationToken> notificationAction;
        /// <summary>
        /// Wakes the loop when items arrive or on stop; reset when the loop finds nothing to
        /// dequeue.
        /// </summary>
        readonly ManualResetEvent notEmptyQueueEvent = new ManualResetEvent(false);


        readonly Action<Exception> exceptionCallback;
        readonly Action<T> invalidationAction;
        /// <summary>
        /// Reset while suspended so that WaitOnQueue holds the loop.
        /// </summary>
        readonly ManualResetEvent processingEvent = new ManualResetEvent(true);
        readonly ManualResetEvent stopEvent = new ManualResetEvent(true);
        /// <summary>
        /// Pause taken after the loop wakes from idle and before it dequeues, letting close
        /// requests merge in the queue. Example: at 200 ms, two requests for one target 50 ms apart
        /// after idle produce one action call and one invalidation.
        /// </summary>
        int notificationDelay;
        UniqueElementQueue<T> updateQueue;
        Task updateTask;
        CancellationTokenSource cancellationTokenSource;
        NotificationWorkerState state;

        public NotificationWorker(Action<T, CancellationToken> notificationAction, Action<Exception> exceptionCallback, Action<T> invalidationAction = null, int notificationDelayMilliseconds = 0)
        {
            this.notificationAction = notificationAction;
            this.exceptionCallback = exceptionCallback;
            this.invalidationAction = invalidationAction;
            this.notificationDelay = notificationDelayMilliseconds;
            // Started at construction, so State is Active when the constructor returns.
            Start();
        }

        public int NotificationDelay
        {
            get { return notificationDelay; }
            set { notificationDelay = value; }
        }

        public NotificationWorkerState State
        {
            get { return state; }
        }

        void IDisposable.Dispose()
        {
            Stop();
        }

        /// <summary>
        /// From any state other than Active or Stopping, a fresh queue and token source are made,
        /// so nothing queued before is kept, and a new loop task is launched.
        /// </summary>
        public void Start()
        {
            switch (state)
            {
                case NotificationWorkerState.Active:
                    break;
                case NotificationWorkerState.Stopping:
                    throw new InvalidOperationException("Unable to start the service while it is stopping");
                default:
                    updateQueue = new UniqueElementQueue<T>();
                    cancellationTokenSource = new CancellationTokenSource();
                    state = NotificationWorkerState.Active;
                    updateTask = Task.Run(() => ProcessNotifications());
                    stopEvent.Reset();
                    break;
            }
        }

        /// <summary>
        /// Only an Active worker is stopped. The token cancels an action in progress,
        /// notEmptyQueueEvent wakes an idle loop, and the call blocks until the loop exits, which
        /// can take the current action plus one notification delay.
        /// </summary>
        public void Stop()
        {
            if (state != NotificationWorkerState.Active)
            {
                return;
            }
            lock (updateQueue)
            {
                state = NotificationWorkerState.Stopping;
                cancellationTokenSource.Cancel();
                notEmptyQueueEvent.Set();
            }
            stopEvent.WaitOne();
        }

        /// <summary>
        /// Same transition as Stop, but the wait runs on a started task; when not Active, the
        /// returned task completes at once.
        /// </summary>
        public Task StopAsync()
        {
            Task stopTask;
            lock (updateQueue)
            {
                if (state != NotificationWorkerState.Active)
                {
                    stopTask = new Task(() => { });
                }
                else
                {
                    state = NotificationWorkerState.Stopping;
                    cancellationTokenSource.Cancel();
                    notEmptyQueueEvent.Set();
                    stopTask = new Task(() => stopEvent.WaitOne());
                }
            }
            stopTask.Start();
            return stopTask;
        }

        /// <summary>
        /// Suspends the worker. Waits for any pending notifications to complete.
        /// </summary>
        public void Suspend()
        {
            // Blocks until the loop reports an empty queue; items requested after that stay queued
            // until Resume.
            WaitOnUpdate();
            lock (updateQueue)
            {
                state = NotificationWorkerState.Suspended;
                processingEvent.Reset();
            }
        }

        /// <summary>
        /// Resumes the worker. Any previously pending items on the queue are handled asynchronously.
        /// </summary>
        public void Resume()
        {
            lock (updateQueue)
            {
                if (state != NotificationWorkerState.Suspended)
                {
                    return;
                }
                state = NotificationWorkerState.Active;
                processingEvent.Set();
            }
        }

        /// <summary>
        /// Returns false at once on the worker's own task, since the loop cannot signal emptiness
        /// while it is inside the action; a timeout of -1 waits without limit.
        /// </summary>
        public bool WaitOnUpdate(int timeoutMilliseconds = -1)
        {
            if (updateTask != null && Task.CurrentId == updateTask.Id)
            {
                return false;
            }
            return emptyQueueEvent.WaitOne(timeoutMilliseconds);
        }

        public void RequestNotification(T target)
        {
            lock (updateQueue)
            {
                // Reset before enqueueing so a waiter cannot pass between the enqueue and the
                // loop's next empty check.
                emptyQueueEvent.Reset();
                // Enqueue returns true when an equal message was already waiting; that message is
                // moved to the tail and the invalidation action runs instead.
                if (!updateQueue.Enqueue(target))
                {
                    invalidationAction?.Invoke(target);
                }
                notEmptyQueueEvent.Set();
            }
        }

        public void RequestNotifications(IEnumerable<T> notificationTargets)
        {
            lock (updateQueue)
            {
                emptyQueueEvent.Reset();
                foreach (var notificationTarget in notificationTargets)
                {
                    if (!updateQueue.Enqueue(notificationTarget))
                    {
                        invalidationAction?.Invoke(notificationTarget);
                    }
                }
                notEmptyQueueEvent.Set();
            }
        }

        /// <summary>
        /// Drains the queue on the calling thread and leaves the events untouched.
        /// </summary>
        public void ProcessUpdates()
        {
            while (ProcessUpdate() != null)
            {
                // Loop
            }
        }

        static void Sleep(int millisecondsTimeout)
        {
            NeverSetEvent.WaitOne(millisecondsTimeout);
        }

        T ProcessUpdate()
        {
             T nextTarget;
            lock (updateQueue)
            {
                // Dequeued under the lock, but the action runs outside it, so new requests are not
                // blocked meanwhile.
                nextTarget = updateQueue.Dequeue();
                if (nextTarget == null)
                {
                    return null;
                }
            }
            TryInvoke(nextTarget);
            return nextTarget;
        }

        void Invoke(T nextTarget)
        {
            notificationAction(nextTarget, cancellationTokenSource.Token);
        }

        void TryInvoke(T nextTarget)
        {
            try
            {
                Invoke(nextTarget);
            }
            catch (Exception e)
            {
                // Exceptions are wrapped with the target's text; with no callback they are dropped
                // and processing continues.
                exceptionCallback?.Invoke(new InvalidOperationException("Exception from notification of target " + nextTarget, e));
            }
        }

        void ProcessNotifications()
        {
            while (true)
            {
                T nextTarget;
                lock (updateQueue)
                {
                    if (state == NotificationWorkerState.Stopping)
                    {
                        break;
                    }

                    if (state == NotificationWorkerState.Suspended)
                    {
                        continue;  // Crude busy wait when suspended
                    }

                    nextTarget = updateQueue.Dequeue();
                    if (nextTarget == null)
                    {
                        // Empty queue: waiters on emptyQueueEvent are let through and the next
                        // WaitOnQueue blocks until a request arrives.
                        notEmptyQueueEvent.Reset();
                        emptyQueueEvent.Set();
                    }
                }
                if (nextTarget != null)
                {
                    TryInvoke(nextTarget);
                }

                WaitOnQueue();
                // The delay follows only an idle wake, so a busy queue is drained back to back.
                if (nextTarget == null && notificationDelay > 0)
                {
                    Sleep(notificationDelay);
                }
            }
            // Reached only after Stopping was seen; this releases Stop and StopAsync.
            state = NotificationWorkerState.Inactive;
            stopEvent.Set();
        }

        void WaitOnQueue()
        {
            processingEvent.WaitOne();
            notEmptyQueueEvent.WaitOne();
        }
    }
}
