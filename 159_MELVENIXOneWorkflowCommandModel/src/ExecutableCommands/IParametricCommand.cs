/*
 * Adds overloads that build a command's task and input with a parameter context applied.
 * CompositeExecutableCommand uses them when it holds a context.
 */
using MELVENIX.One.Workflow.CommandModel.ParameterModel;
using OBBEBEX.One.TaskExecution.ExecutionModel;

namespace MELVENIX.One.Workflow.CommandModel.ExecutableCommands
{
    public interface IParametricCommand : IExecutableCommand
    {
        IExecutableTask GetExecutableTask(IParameterContext parameterContext);
        object GetTaskInput(IParameterContext parameterContext, object? parentInput = null);
    }
}
