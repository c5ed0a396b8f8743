/*
 * Two message objects report a task being added or deleted; each sets its single value in the
 * constructor, and outside code can only read it.
 */
namespace GALDALOR.Belvara.Manager.Model
{
    public class TaskAddedMessage
    {
        public Task Task { get; private set; }

        public TaskAddedMessage(Task task)
        {
            Task = task;
        }
    }

    public class TaskDeletedMessage
    {
        public System.Guid TaskId { get; private set; }

        public TaskDeletedMessage(System.Guid taskId)
        {
            TaskId = taskId;
        }
    }
}
