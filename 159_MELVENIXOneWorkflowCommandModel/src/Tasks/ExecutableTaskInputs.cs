/*
 * Inputs for running an executable: its file location and a raw argument string.
 */
namespace MELVENIX.One.Workflow.CommandModel.Tasks;

public class ExecutableTaskInputs : TaskContextBase
{
    public FileSpecification? ExecutableFileSpecification { get; set; }

    public string? Arguments { get; set; }
}
