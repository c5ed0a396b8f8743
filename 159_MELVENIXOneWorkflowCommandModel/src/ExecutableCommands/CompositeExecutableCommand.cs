/*
 * Groups child commands into one CompositeExecutableTask, copying this command's sequential,
 * continue-on-error and parallelism settings onto it. When this object also implements
 * IParameterizable, its parameter context is used to build each child's task and input through the
 * IParametricCommand overloads. With FetchInput set, child inputs are gathered up front as a list
 * in GetTaskInput. Otherwise each child task is wrapped in a ProxyTask, which computes that
 * child's input from the context it is executed with. Results are collected per child, and
 * parameters are gathered from and assigned to all children.
 */
using System.Collections.Generic;
using OBBEBEX.One.TaskExecution.ExecutionModel;
using System.Linq;
using System.Runtime.Serialization;
using MELVENIX.One.Workflow.CommandModel.ParameterModel;
using System;
using MELVENIX.One.Workflow.CommandModel.Helpers;

namespace MELVENIX.One.Workflow.CommandModel.ExecutableCommands
{
    [DataContract]
    public class CompositeExecutableCommand : WorkerCommand
    {

        [DataMember]
        public bool RunSequentially { get; set; } = true;

        public CompositeExecutableCommand()
        {
            ExecutableCommands = Array.Empty<IExecutableCommand>();
        }
        public CompositeExecutableCommand(params IExecutableCommand[] commands)
        {
            ExecutableCommands = commands;
        }

        [DataMember]
        public bool FetchInput { get; set; }
        [DataMember]        
        public object? Input { get; set; }

        [DataMember]        
        public bool ContinueOnError { get; set; }
        [DataMember]        
        public int MaxDegreeOfParallelism { get; set; }
        [DataMember]        
        public IExecutableCommand[] ExecutableCommands { get; set; }

        public override IExecutableTask GetExecutableTask()
        {
            // Only subclasses implementing IParameterizable, such as CommandSequence, supply a
            // context. Otherwise it is null and children are built without parameters.
            IParameterContext? parameterContext = (this as IParameterizable)?.ParameterContext;
            IExecutableTask[] executableTasks;
            if (FetchInput)
            {
                // In this mode inputs come from GetTaskInput, so child tasks are used as they are.
                executableTasks = ExecutableCommands.Select(c => GetParametricExecutableTask(parameterContext, c)).ToArray();
            }
            else
            {
                // Each child's input is derived lazily: the proxy calls GetParametricTaskInput
                // with whatever context the proxy itself is executed with.
                executableTasks = ExecutableCommands.Select(c =>
                    new ProxyTask(o => GetParametricTaskInput(parameterContext, c, o), GetParametricExecutableTask(parameterContext, c))
                ).Cast<IExecutableTask>().ToArray();
            }
            return new CompositeExecutableTask(executableTasks)
            {
                RunSequentially = RunSequentially,
                ContinueOnError = ContinueOnError,
                MaxDegreeOfParallelism = MaxDegreeOfParallelism,
            };
        }

        public override object GetTaskInput(object? parentInput = null)
        {
            IParameterContext? parameterContext = (this as IParameterizable)?.ParameterContext;

            // An explicit parent input takes precedence over the stored Input. Either one is
            // returned unchanged, and no child inputs are built.
            object? execTaskInput = parentInput ?? Input;
            if (execTaskInput != null)
            {
                return execTaskInput;
            }
            if (FetchInput)
            {
                // Children receive a null parent input here, and the list order matches
                // ExecutableCommands.
                return ExecutableCommands.Select(c => GetParametricTaskInput(parameterContext, c, null)).ToList();
            }
            // When there is nothing to pass, a fresh placeholder object is returned rather than
            // null.
            return new object();
        }

        public override object? GetTaskResult(object? executionContext = null)
        {
            // An enumerable context is paired with children by position, and extra items or extra
            // children are ignored. For example, 3 contexts and 2 children query only the first 2.
            // Null results are dropped.
            if (executionContext is IEnumerable<object> executionContextList)
            {
                List<object> results = [];
                List<object?> contextList = executionContextList.ToList();
                for (int i = 0; i < Math.Min(contextList.Count, ExecutableCommands.Length); i++)
                {
                    object? executionContextItem = contextList[i];
                    object? result = ExecutableCommands[i].GetTaskResult(executionContextItem);
                    if (result != null)
                    {
                        results.Add(result);
                    }
                }
                return results;
            }
            // Any other context, including null, is ignored, and each child is asked for its
            // result with no context.
            return ExecutableCommands.Select(c => c.GetTaskResult()).Where(r => r != null).ToList();
        }

        public override IEnumerable<ParameterDefinition> GetParameters()
        {
            List<ParameterDefinition> parameters = [.. base.GetParameters()];
            foreach (IExecutableCommand executableCommand in ExecutableCommands)
            {
                if (executableCommand is IParameterizedObject parameterized)
                {
                    parameters.AddRange(parameterized.GetParameters());
                }
            }
            // Distinct removes repeated definitions according to ParameterDefinition's equality.
            return parameters.Distinct();
        }

        public override void AssignParameterValues(IParameterContext parameterContext)
        {
            base.AssignParameterValues(parameterContext);
            foreach (IExecutableCommand executableCommand in ExecutableCommands)
            {
                if (executableCommand is IParameterizedObject parameterized)
                {
                    parameterized.AssignParameterValues(parameterContext);
                }
                else
                {
                    // Children that do not implement IParameterizedObject receive values through
                    // the reflection-based extension method on object.
                    executableCommand.AssignParameterValues(parameterContext);
                }
            }
        }

        /// <summary>
        /// Falls back to the plain GetExecutableTask when there is no context or the child is not
        /// an IParametricCommand. GetParametricTaskInput below makes the same choice for inputs.
        /// </summary>
        private IExecutableTask GetParametricExecutableTask(IParameterContext? parameterContext, IExecutableCommand command)
        {
            if (parameterContext != null)
            {
                if (command is IParametricCommand parametricCommand)
                {
                    return parametricCommand.GetExecutableTask(parameterContext);
                }
            }
            return command.GetExecutableTask();
        }
        private object GetParametricTaskInput(IParameterContext? parameterContext, IExecutableCommand command, object? parentInput)
        {
            if (parameterContext != null)
            {
                if (command is IParametricCommand parametricCommand)
                {
                    return parametricCommand.GetTaskInput(parameterContext, parentInput);
                }
            }
            return command.GetTaskInput(parentInput);
        }

        private class ProxyTask : IExecutableTask
        {
            private readonly Func<object?, object> getInput;
            private readonly IExecutableTask innerTask;
            internal ProxyTask(Func<object?, object> getInput, IExecutableTask task)
            {
                this.getInput = getInput;
                this.innerTask = task;
            }
            public void Execute(IScope scope, object? context)
            {
                // A null input from the child falls back to the execution context itself. The
                // inner task then runs in a scope nested for it, with that input.
                object input = getInput(context) ?? context!;
                innerTask.Execute(scope.NestScope(innerTask, input), input);
            }
        }
    }
}
