/*
 * Inputs for a Python run: a script file with arguments, or inline text that takes precedence.
 */
namespace MELVENIX.One.Workflow.CommandModel.Tasks;

public class PythonTaskInputs : TaskContextBase
{
    public string? Arguments { get; set; }

    public FileSpecification? ScriptFileSpecification { get; set; }

    public string? InlineScript { get; set; }
}
