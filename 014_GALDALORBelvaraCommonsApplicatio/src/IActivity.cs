using System;
using Autofac;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// An Activity object represents a process that started asynchronously.
    /// </summary>
    public interface IActivity
    {
        /// <summary>
        /// Gets the running message.
        /// </summary>
        /// <value>The message.</value>
        string Message { get; }

        /// <summary>
        /// Gets the progression count.
        /// </summary>
        /// <value>The progression.</value>
        double Progress { get; }

        /// <summary>
        /// Gets the status.
        /// </summary>
        /// <value>The status.</value>
        ActivityStatus Status { get; }

        /// <summary>
        /// Gets the context.
        /// </summary>
        object Context { get; }

        /// <summary>
        /// Gets the owner.
        /// </summary>
        /// <value>
        /// The owner.
        /// </value>
        object Owner { get; }

        /// <summary>
        /// Executes a cancellation on the activity.
        /// </summary>
        void Abort();

        /// <summary>
        /// Waits the completed activity.
        /// </summary>
        void Await();

        /// <summary>
        /// Resumes this activity after being suspended.
        /// </summary>
        void Resume();

        /// <summary>
        /// Suspends this activity.
        /// </summary>
        void Suspend();

        /// <summary>
        /// Dequeued this instance.
        /// </summary>
        void Unqueue();
    }
}
