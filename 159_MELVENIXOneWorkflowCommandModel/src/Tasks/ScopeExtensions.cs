/*
 * Helpers that read the parent scope's context or task. Each returns null, or default for the
 * generic form, when there is no parent scope or the task is not a T.
 */
using OBBEBEX.One.TaskExecution.ExecutionModel;

namespace MELVENIX.One.Workflow.CommandModel.Tasks;

public static class ScopeExtensions
{
    public static object? GetParentContext(this IScope scope)
    {
        return scope.ParentScope?.Context;
    }

    public static T? GetParentTask<T>(this IScope scope)
        where T : IExecutableTask
    {
        return scope.ParentScope?.Task is T task ? task : default;
    }

    public static IExecutableTask? GetParentTask(this IScope scope)
    {
        return scope.ParentScope?.Task;
    }
}
