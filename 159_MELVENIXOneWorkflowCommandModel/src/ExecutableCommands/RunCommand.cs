using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using OBBEBEX.One.TaskExecution.ExecutionModel;
using System.Runtime.Serialization;

namespace MELVENIX.One.Workflow.CommandModel.ExecutableCommands;

/// <summary>
/// Work command to run a command (e.g, a shell script)
/// </summary>
[DataContract]
public class RunCommand : WorkerCommand
{
    /// <summary>
    /// The command str to run (e.g. "dotnet myapp.dll arg1 arg2")
    /// </summary>
    [DataMember]
    public string? Command { get; set; }

    /// <summary>
    /// The arguments to pass to the command.
    /// </summary>
    [DataMember]
    public string? Arguments { get; set; }

    /// <summary>
    /// This can be used to specify instead that the command should be a shell script. Default is false
    /// </summary>
    [DataMember] 
    public bool UseShellExecute { get; set; }

    /// <summary>
    /// Optional timeout in seconds. Default is 0, which means no timeout.
    /// </summary>
    [DataMember] 
    public int TimeoutSeconds { get; set; }

    public override IExecutableTask GetExecutableTask()
    {
        return new RunCommandTask();
    }

    /// <summary>
    /// Wraps the command itself, so the task reads its settings when it runs rather than when the
    /// input is created.
    /// </summary>
    public override object GetTaskInput(object parentInput = null)
    {
        return new CommandContext(this);
    }

    /// <summary>
    /// Output is set only when redirected standard output was non-empty. Shell-executed commands
    /// always give null.
    /// </summary>
    public override object? GetTaskResult(object executionContext = null)
    {
        return ((CommandContext)executionContext)?.Output;
    }

    /// <summary>
    /// Task context for a command task.
    /// </summary>
    private class CommandContext
    {
        public CommandContext(RunCommand command)
        {
            this.Command = command;
        }

        /// <summary>
        /// The command to run
        /// </summary>
        public RunCommand Command { get; }
            
        /// <summary>
        /// Output from the command
        /// </summary>
        public string? Output { get; set; }

    }

    /// <summary>
    /// An executable task for running a command.
    /// </summary>
    private class RunCommandTask : ExecutableTaskBase<CommandContext>
    {
        protected override void ExecuteTask(IScope scope, CommandContext commandContext)
        {
            RunCommand command = commandContext.Command;
            Console.WriteLine("RunCommand:");
            Console.WriteLine(command.Command +" " + (command.Arguments??string.Empty));
            // Create a ProcessStartInfo instance
            var start = new ProcessStartInfo
            {
                FileName = command.Command,
                Arguments = command.Arguments,
                WorkingDirectory = command.WorkingDirectory??Environment.CurrentDirectory,
                
                UseShellExecute = command.UseShellExecute,
                RedirectStandardOutput = !command.UseShellExecute,
                RedirectStandardError = !command.UseShellExecute
            };

            // Create a new process
            using var process = new Process();
            // Output and error are redirected only when UseShellExecute is false, because Process
            // cannot redirect through the shell.
            process.StartInfo = start;

            // Start the process
            process.Start();

            // Drain the redirected streams while the process runs
            var outputTask = command.UseShellExecute ? null : process.StandardOutput.ReadToEndAsync();
            // Standard error is read even though its text is discarded, so the child never blocks
            // on a full error pipe.
            var errorTask = command.UseShellExecute ? null : process.StandardError.ReadToEndAsync();

            // A value of 0 or less waits without limit. For example, 30 waits 30000 ms.
            if (command.TimeoutSeconds > 0)
            {
                // Wait for the process to finish, stopping it if it runs past the timeout
                if (!process.WaitForExit(command.TimeoutSeconds*1000))
                {
                    // Kill(true) ends the whole process tree. The second wait lets the exit
                    // complete, and a timeout is not raised as an error.
                    process.Kill(true);
                    process.WaitForExit();
                }
            }
            else
            {
                // Wait for the process to finish
                process.WaitForExit();
            }

            if (command.UseShellExecute)
            {
                // Nothing was redirected under shell execute, so there is no output to collect.
                return;
            }

            // Read the output
            var output = outputTask!.Result;
            // Waits for the error read to finish, but its content is not used.
            errorTask!.Wait();
            if (output.Length > 0)
            {
                // Store the output in the command
                commandContext.Output = output;
            }
        }
    }
}
