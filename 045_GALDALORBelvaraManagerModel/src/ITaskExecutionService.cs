// Interface extracted from its only implementation, TaskExecutionService (TaskExecutionService.cs).
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.BRIX.TaskExecution;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities;
using System.Collections.Generic;
using System.Linq;
using System;

namespace GALDALOR.Belvara.Manager.Model
{
    public interface ITaskExecutionService
    {
        int NumberOfProcessors { get; set; }
        string EndPoint { get; set; }

        int JobCount { get; }

        /// <summary>
        /// T must be a reference type. Only owner, workTask, context and executionData are
        /// required, and priority defaults to 1.
        /// </summary>
        Task CreateTask<T>(
            Activity owner,
            IExecutableTask workTask,
            T context,
            IDictionary<Guid, ActivityExecutionData> executionData,
            string description = null,
            Action<T> completedAction = null,
            Action<Exception> faultedAction = null,
            Action<Task> abortedAction = null,
            Action<Task> progressNotification = null,
            int priority = 1)
            where T : class;

        /// <summary>
        /// Creating a task and running it are separate steps. A task from CreateTask is passed here
        /// to execute.
        /// </summary>
        void ExecuteTask(Task task);

        void DeleteTask(Guid taskId);

        IEnumerable<Task> GetTasks();
    }
}
