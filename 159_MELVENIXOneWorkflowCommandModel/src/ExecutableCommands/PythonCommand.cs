/*
 * Describes a Python run from a script file or from inline script text. GetTaskInput copies the
 * script file specification, inline script, arguments and working directory into a
 * PythonTaskInputs consumed by a new PythonTask.
 */
using MELVENIX.One.Workflow.CommandModel.Tasks;
using OBBEBEX.One.TaskExecution.ExecutionModel;
using System.Runtime.Serialization;

namespace MELVENIX.One.Workflow.CommandModel.ExecutableCommands
{
    [DataContract]
    public class PythonCommand : WorkerCommand
    {
        [DataMember]
        public FileSpecification? ScriptFileSpecification { get; set; }

        [DataMember]
        public string? WorkingDirectory { get; set; }

        [DataMember]
        public string? Arguments { get; set; }

        [DataMember]
        public string? InlineScript { get; set; }
        public override IExecutableTask GetExecutableTask()
        {
            return new PythonTask();
        }

        public override object GetTaskInput(object? parentInput = null)
        {
            return new PythonTaskInputs()
            {
                Arguments = Arguments,
                ScriptFileSpecification = ScriptFileSpecification,
                WorkingDirectory = WorkingDirectory,
                InlineScript = InlineScript
            };
        }

        public override object? GetTaskResult(object? executionContext = null)
        {
            // No result is reported for any context.
            return null;
        }
    }

}
