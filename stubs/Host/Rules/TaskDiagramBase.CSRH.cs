// Stand-in for the hull application's task progress reporting (GALDALOR.ShipRules.Common.TaskDiagramBase.TaskStarted/
// TaskCompleted; absent host): a generated task marks the start and end of a sub-task by its id; the host's progress
// view listens to these events.
using System;

namespace GALDALOR.ShipRules.Common
{
    public partial class TaskDiagramBase
    {
        public static event Action<string> SubTaskStarted;
        public static event Action<string> SubTaskCompleted;

        public static void TaskStarted(string taskId) => SubTaskStarted?.Invoke(taskId);
        public static void TaskCompleted(string taskId) => SubTaskCompleted?.Invoke(taskId);
    }
}
