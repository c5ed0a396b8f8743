using OBBEBEX.One.TaskExecution.ExecutionModel;

namespace MELVENIX.One.Workflow.CommandModel.ExecutableCommands
{
    public interface IExecutableCommand
    {
        /// <summary>
        /// Identifier of the command.
        /// </summary>
        string CommandId { get; }
        /// <summary>
        /// This method translates the command into an executable task.
        /// </summary>
        IExecutableTask GetExecutableTask();

        /// <summary>
        /// This method translate the input to the command to an input object.
        /// </summary>
        /// <param name="parentInput">This is output from the executable task that precedes this task. It is up to the specific
        /// command and task to decide whether this should be part of the input or output. It can also be null if there is no parent,
        /// i.e. this is a root task.</param>
        object? GetTaskInput(object? parentInput = null);

        /// <summary>
        /// Extracts the command's result from the context object its task ran with. It may be null
        /// when there is nothing to report.
        /// </summary>
        object? GetTaskResult(object? executionContext = null);
    }

}
