/*
 * Exposes a parameter context that composite commands read when they build parametric tasks and
 * inputs.
 */
using MELVENIX.One.Workflow.CommandModel.ParameterModel;

namespace MELVENIX.One.Workflow.CommandModel.ExecutableCommands
{
    public interface IParameterizable
    {
        IParameterContext? ParameterContext { get; set; }
    }
}
