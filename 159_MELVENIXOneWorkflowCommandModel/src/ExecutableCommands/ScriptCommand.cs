/*
 * Describes a script run, optionally in a Docker context, whose input is a ScriptContext built
 * from this command's properties. GetTaskInput keeps the created context in a field, and
 * GetTaskResult reads its Result from there. The result therefore reflects the most recent input
 * built by this instance and is null before any input is built.
 */
using MELVENIX.One.Workflow.CommandModel.Tasks;
using OBBEBEX.One.TaskExecution.ExecutionModel;
using System.Runtime.Serialization;

namespace MELVENIX.One.Workflow.CommandModel.ExecutableCommands
{
    [DataContract]
    public class ScriptCommand : WorkerCommand
    {
        /// <summary>
        /// State shared between GetTaskInput and GetTaskResult. It is overwritten on each
        /// GetTaskInput call.
        /// </summary>
        private ScriptContext context;

        [DataMember]
        public string Script { get; set; }

        /// <summary>
        /// When the script file was uploaded and retrieved from a shared storage. It's the containing folder path of the file.
        /// </summary>
        [DataMember]
        public string ScriptUploadedPath { get; set; }
        
        [DataMember]
        public bool RunInDockerContext { get; set; } = false;
        [DataMember]
        public string ScriptFilename { get; set; }
        
        [DataMember]
        public string? DockerImageTagName { get; set; }

        [DataMember]
        public bool PrepareNewDockerImage { get; set; }
       
        public override IExecutableTask GetExecutableTask()
        {
            return new ScriptTask();
        }

        public override object GetTaskInput(object? parentInput = null)
        {
            return context = new ScriptContext {
                          EmbeddedScript = Script,
                          ScriptUploadedPath = ScriptUploadedPath,
                          ScriptFilename = ScriptFilename,
                          RunInDockerContext = RunInDockerContext,
                          DockerImageTagName = DockerImageTagName,
                          PrepareNewDockerImage = PrepareNewDockerImage
            };
        }

        public override object? GetTaskResult(object? executionContext = null)
        {
            // The executionContext argument is ignored; the result comes from the stored context.
            return context?.Result;
        }
    }

}
