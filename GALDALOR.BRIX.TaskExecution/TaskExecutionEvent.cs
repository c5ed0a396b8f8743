using System;

namespace GALDALOR.BRIX.TaskExecution
{
    /// <summary>The error of a faulted job.</summary>
    public class TaskExecutionErrorInfo
    {
        public TaskExecutionErrorInfo(Exception exception)
        {
            Exception = exception;
            Message = exception?.Message;
        }

        public Exception Exception { get; }

        public string Message { get; }
    }

    /// <summary>An event of a job, sent to the observer of the client the job was queued through.</summary>
    public class TaskExecutionEvent
    {
        public TaskExecutionEvent(TaskExecutionJob job, TaskExecutionEventType eventType, string message = null)
        {
            Job = job;
            JobId = job.JobId;
            EventType = eventType;
            JobState = job.State;
            Progress = job.Progress;
            Message = message;
            ErrorInfo = job.ErrorInfo;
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
