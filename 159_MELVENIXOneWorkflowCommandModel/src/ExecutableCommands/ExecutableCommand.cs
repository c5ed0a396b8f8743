/*
 * Describes a run of an external program. GetTaskInput copies the executable file specification,
 * arguments and working directory into an ExecutableTaskInputs for a new ExecutableTask.
 */
using MELVENIX.One.Workflow.CommandModel.Tasks;
using OBBEBEX.One.TaskExecution.ExecutionModel;
using System.Runtime.Serialization;

namespace MELVENIX.One.Workflow.CommandModel.ExecutableCommands
{
    [DataContract]
    public class ExecutableCommand : WorkerCommand
    {
        [DataMember]
        public FileSpecification? ExecutableFileSpecification { get; set; }

        [DataMember]
        public string? Arguments { get; set; }

        [DataMember]
        public string? WorkingDirectory { get; set; }

        public override IExecutableTask GetExecutableTask()
        {
            return new ExecutableTask();
        }

        public override object GetTaskInput(object? parentInput = null)
        {
            return new ExecutableTaskInputs()
            {
                ExecutableFileSpecification = ExecutableFileSpecification,
                Arguments = Arguments,
                WorkingDirectory = WorkingDirectory
            };
        }

        public override object? GetTaskResult(object? executionContext = null)
        {
            // This command never reports a result, whatever context is passed.
            return null;
        }
    }
}
