// Interface extracted from its only implementation, Task (Task.cs).
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.BRIX.TaskExecution;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities;
using OBBEBEX.Sigma.ApplicationCore;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System;

namespace GALDALOR.Belvara.Manager.Model
{
    public interface ITask
    {
        Guid Id { get; }
        string Description { get; set; }
        object Context { get; }
        IExecutableTask ExecutableTask { get; }
        /// <summary>
        /// CurrentState, Progress, Message and IsQueued are settable from outside. Status is
        /// read-only.
        /// </summary>
        object CurrentState { get; set; }
        string CurrentRunning { get; }
        bool IsStopped { get; }
        bool IsQueued { get; set; }
        string Message { get; set; }
        Activity Owner { get; }
        IDictionary<Guid, ActivityExecutionData> ExecutionData { get; }
        string Name { get; }
        string JobName { get; }
        double Progress { get; set; }
        TaskStatus Status { get; }
        /// <summary>
        /// StartTime and EndTime are nullable, so either can be null.
        /// </summary>
        DateTime? StartTime { get; }
        DateTime? EndTime { get; }
        event EventHandler Aborted;
        event EventHandler Completed;
        /// <summary>
        /// Faulted carries Task.FaultedEventArgs, while Aborted and Completed use plain EventArgs.
        /// </summary>
        event EventHandler<Task.FaultedEventArgs> Faulted;
        void Execute();
        void Abort();
        void Await();
        void Resume();
        void Suspend();
    }
}
