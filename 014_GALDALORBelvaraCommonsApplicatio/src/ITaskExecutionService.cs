using System;
using System.Collections.Generic;
using MELVENIX.One.Workflow.CommandModel.ExecutableCommands;
using OBBEBEX.One.TaskExecution.ExecutionModel;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// TaskExecution acts as an interface for Task Execution Library
    /// </summary>
    public interface ITaskExecutionService
    {
        /// <summary>
        /// Gets or sets the number of processors.
        /// </summary>
        /// <value>The number of processors.</value>
        int NumberOfProcessors { get; set; }

        /// <summary>
        /// Gets or sets the end point.
        /// </summary>
        /// <value>The end point.</value>
        string EndPoint { get; set; }

        /// <summary>
        /// Terminates this instance.
        /// </summary>
        void Terminate();

        /// <summary>
        /// Executes the action specified by the action input argument.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="action">The action.</param>
        /// <param name="context"></param>
        /// <param name="completedAction">The completedAction.</param>
        /// <param name="faultedAction">The faultedAction.</param>
        /// <param name="abortedAction"></param>
        /// <param name="progressNotification"></param>
        /// <param name="priority"></param>
        /// <returns>
        /// An <see cref="Activity"/> object, that can be used for tracking the status.
        /// </returns>
        Activity ExecuteAction<T>(object owner, Action<IScope, T> action, T context = null, Action<T> completedAction = null, Action<FaultedEventArgs> faultedAction = null, Action abortedAction = null, Action<Activity> progressNotification = null, int priority = 1) where T : class;

        /// <summary>
        /// Runs an IExecutableTask in the background, like ExecuteCommand, but context has no
        /// default. The outcome callbacks are all optional: completedAction receives the result
        /// object and faultedAction the fault details. progressNotification receives the concrete
        /// Activity. priority ranks the task against other concurrently running work and defaults
        /// to 1, as in the other Execute methods. The returned IActivity exposes Status and lets
        /// callers Abort, Suspend, Resume or Await the work.
        /// </summary>
        IActivity ExecuteTask(object owner, IExecutableTask workTask, object context, Action<object> completedAction=null,
            Action<FaultedEventArgs> faultedAction=null, Action abortedAction=null, Action<Activity> progressNotification=null, int priority=1);

        /// <summary>
        /// Executes a command in the background.  Command can be configured as single instance which will
        /// prevent further queueuing of this command while a copy is still running.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="command">The command.</param>
        /// <param name="commandInput">The command input.</param>
        /// <param name="completedAction">The completed action.</param>
        /// <param name="faultedAction">The faulted action.</param>
        /// <param name="abortedAction">The aborted action.</param>
        /// <param name="progressNotification">The progress notification.</param>
        /// <param name="priority">The priority of the task relative to other concurrently running tasks.</param>
        /// <returns></returns>
        IActivity ExecuteCommand(object owner, IExecutableCommand command, object commandInput = null, Action<object> completedAction = null,
            Action<FaultedEventArgs> faultedAction = null, Action abortedAction = null, Action<Activity> progressNotification = null, int priority = 1);

        /// <summary>
        /// Gets the activities.
        /// </summary>
        /// <returns></returns>
        IEnumerable<IActivity> GetActivities();
    }
}
