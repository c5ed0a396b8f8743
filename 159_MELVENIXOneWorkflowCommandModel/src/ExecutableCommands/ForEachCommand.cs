/*
 * Builds a ForEach task whose collection comes from C# script text. The In text is evaluated with
 * the Roslyn scripting API into a function from an object to an enumerable. Do supplies the inner
 * task, and RunSequentially is passed through.
 */
using MELVENIX.One.Workflow.CommandModel.Tasks;
using OBBEBEX.One.TaskExecution.ExecutionModel;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Runtime.Serialization;

namespace MELVENIX.One.Workflow.CommandModel.ExecutableCommands
{
    [DataContract]
    public class ForEachCommand : WorkerCommand
    {
        [DataMember]
        public string? In { get; set; }

        [DataMember]
        public bool RunSequentially { get; set; }

        [DataMember]
        public IExecutableCommand? Do { get; set; }

        public override IExecutableTask GetExecutableTask()
        {
            // Without In there is nothing to evaluate, so the task cannot be built.
            if (In == null) throw new ArgumentException("An expression is needed in the In property. Unable to execute ForEachCommand");
            // Referencing this assembly lets the script use the command model's types.
            ScriptOptions options = ScriptOptions.Default.AddReferences(typeof(ForEachCommand).Assembly);
            // Evaluation blocks until the script finishes. The script must produce a Func<object?,
            // IEnumerable>, or the evaluation fails.
            Func<object?, IEnumerable>? evaluatedInExpression = CSharpScript.EvaluateAsync<Func<object?, IEnumerable>>(In, options).GetAwaiter().GetResult();
            return new ForEach()
            {
                In = evaluatedInExpression,
                Do = Do.GetExecutableTask(),
                RunSequentially = RunSequentially
            };
        }

        public override object? GetTaskInput(object? parentInput = null)
        {
            // Supplies no input of its own and reports no result.
            return null;
        }

        public override object? GetTaskResult(object? executionContext = null)
        {
            return null;
        }
    }
}
