/*
 * Base for commands whose task and input receive parameter values. Each overload first builds the
 * plain task or input, then assigns values from the context onto that object. The
 * AssignParameterValues extension does this by reflection, filling properties marked with
 * ParameterAttribute.
 */
using MELVENIX.One.Workflow.CommandModel.Helpers;
using MELVENIX.One.Workflow.CommandModel.ParameterModel;
using OBBEBEX.One.TaskExecution.ExecutionModel;
using System.Runtime.Serialization;

namespace MELVENIX.One.Workflow.CommandModel.ExecutableCommands
{
    [DataContract]
    public abstract class ParametricCommand : WorkerCommand, IParametricCommand
    {
        public virtual IExecutableTask GetExecutableTask(IParameterContext parameterContext)
        {
            IExecutableTask task = this.GetExecutableTask();

            task.AssignParameterValues(parameterContext);

            return task;
        }

        public virtual object GetTaskInput(IParameterContext parameterContext, object? parentInput = null)
        {
            object input = this.GetTaskInput(parentInput);

            input.AssignParameterValues(parameterContext);

            return input;
        }
    }
}
