using System;
using System.IO;
using System.Text.RegularExpressions;
using OBBEBEX.One.TaskExecution.ExecutionModel;
using System.Runtime.Serialization;
using MELVENIX.One.Workflow.CommandModel.ParameterModel;

namespace MELVENIX.One.Workflow.CommandModel.ExecutableCommands
{
    /// <summary>
    /// This class is a base class for all work command. A work command can be executed as a task.
    /// </summary>
    [DataContract]
    public abstract class WorkerCommand : ParameterizedObject, IExecutableCommand
    {
        private string? _workingDirectory;

        [DataMember]
        public string CommandId { get; set; }

        [DataMember]
        public string? WorkingDirectory
        {
            get => _workingDirectory;
            // Runs of '/' or '\' collapse into one platform separator, e.g. 'a//b\c' becomes
            // 'a/b/c' on Linux.
            set => _workingDirectory = value is not null ? Regex.Replace(value, @"[/\\]+", Path.DirectorySeparatorChar.ToString()) : null;
        }

        public abstract IExecutableTask GetExecutableTask();
        public abstract object? GetTaskInput(object? parentInput = null);
        public abstract object? GetTaskResult(object? executionContext = null);
    }
}
