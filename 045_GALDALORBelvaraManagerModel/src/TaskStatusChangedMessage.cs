using System;

namespace GALDALOR.Belvara.Manager.Model
{
    /// <summary>
    /// Specifies a message sent when the status of a task changes
    /// </summary>
    public class TaskStatusChangedMessage
    {
        /// <summary>
        /// Gets the id of the task that got status changes
        /// </summary>
        public Guid TaskId { get; private set; }

        /// <summary>
        /// Gets the new status of the task
        /// </summary>
        public TaskStatus NewStatus { get; private set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskStatusChangedMessage"/> class.
        /// </summary>
        /// <param name="taskId">The task id.</param>
        /// <param name="status">The status.</param>
        public TaskStatusChangedMessage(Guid taskId, TaskStatus status)
        {
            // Both values are set only here. The private setters keep a message unchanged once it
            // is built, so every receiver sees the same task id and status.
            TaskId = taskId;
            NewStatus = status;
        }
    }
}
