using System;

namespace OBBEBEX.One.TaskExecution
{
    /// <summary>The failure of a job.</summary>
    public class TaskExecutionErrorInfo
    {
        public TaskExecutionErrorInfo(Exception exception)
        {
            Exception = exception;
            // A null exception gives a null Message.
            Message = exception?.Message;
        }

        public Exception Exception { get; }

        public string Message { get; }
    }

    /// <summary>An event of a job: its state, progress and message at the time.</summary>
    public class TaskExecutionEvent
    {
        public TaskExecutionEvent(TaskExecutionJob job, TaskExecutionEventType eventType, string message = null)
        {
            Job = job;
            // State, progress and error are copied now, so the event keeps the values of this
            // moment. Job is the live object.
            JobId = job.JobId;
            EventType = eventType;
            JobState = job.State;
            Progress = job.Progress;
            ErrorInfo = job.ErrorInfo;
            Message = message;
        }

        public TaskExecutionJob Job { get; }

        public Guid JobId { get; }

        public TaskExecutionEventType EventType { get; }

        public TaskExecutionJobState JobState { get; }

        public double Progress { get; }

        public string Message { get; }

        public TaskExecutionErrorInfo ErrorInfo { get; }
    }
}
