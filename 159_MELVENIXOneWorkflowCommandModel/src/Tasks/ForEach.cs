using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using OBBEBEX.One.TaskExecution.ExecutionModel;
using OBBEBEX.One.TaskExecution.Threading;

namespace MELVENIX.One.Workflow.CommandModel.Tasks;

/// <summary>
/// Runs Do once per item produced by In. In and Finally are delegates without DataMember, so they
/// are not serialised with the task.
/// </summary>
[DataContract]
public class ForEach : ExecutableTaskBase
{
    public ForEach()
    {
        RunSequentially = true;
    }

    [DataMember]
    public bool RunSequentially { get; set; }

    /// <summary>
    ///     The function to produce a collection items.
    /// </summary>
    public Func<object, IEnumerable>? In { get; set; }

    /// <summary>
    ///     Called after all items of the collection have been processed by the nested task. It can produce aggregate result.
    /// </summary>
    public Action<object, IEnumerable>? Finally { get; set; }

    /// <summary>
    ///     The task to be ran for each item in the collection.
    /// </summary>
    [DataMember]
    public IExecutableTask? Do { get; set; }

    protected override void ExecuteTask(IScope scope, object data)
    {
        // Without In nothing runs, and Finally is not called.
        if (In == null)
        {
            return;
        }

        // Cast is lazy, so Finally enumerates In's result again; a one-shot sequence would then be
        // empty.
        var collection = In(data).Cast<object?>();
        if (RunSequentially)
        {
            foreach (var item in collection)
            {
                var nestedScope = scope.NestScope(Do!, item);
                Do!.Execute(nestedScope, item);
            }
        }
        else
        {
            // Each item gets its own nested scope, whose Context carries the item into Do. Items
            // run concurrently, in no fixed order.
            var scopes = collection.Select(d => scope.NestScope(Do!, d));
            Parallel.ForEach(scopes, s => Do!.Execute(s, s.Context!));
        }

        // Runs only after every item has finished; an exception from an item skips it.
        Finally?.Invoke(data, collection);
    }
}
