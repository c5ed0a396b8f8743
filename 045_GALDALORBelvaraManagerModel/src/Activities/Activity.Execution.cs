/*
 * Exposes an activity's execution entry points, the completion, abort, fault and progress hooks,
 * command logging, job saving and script export. Most members forward their arguments unchanged to
 * an Internal_ counterpart and return its result. The export methods share one rule: a null
 * serialization service is replaced by one resolved from this object.
 */
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.ComponentModel;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Commons.ObservableModel.Serialization;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Task;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public abstract partial class Activity : RelationalObject, IScriptableObject, System.ComponentModel.ISupportInitialize, ISupportsCustomDeserialization, ISupportsCustomScriptSerialization
    {
        /// <summary>
        /// Returns the task from Internal_RunInternal unchanged; the Guid-keyed executionData map
        /// and the optional description, which defaults to null, are passed straight through.
        /// </summary>
        public Task RunInternal(bool hasPrepostAction, IDictionary<Guid, ActivityExecutionData> executionData, string description = null)
        {
            return Internal_RunInternal(hasPrepostAction, executionData, description);
        }
        private static ILogger GetLogger()
        {
            return Internal_GetLogger();
        }
        /// <summary>
        /// Takes the same arguments as RunInternal but forwards them to Internal_CreatePendingTask
        /// instead.
        /// </summary>
        public Task CreatePendingTask(bool hasPrePostAction, IDictionary<Guid,
            ActivityExecutionData> executionData, string description = null)
        {
            return Internal_CreatePendingTask(hasPrePostAction, executionData, description);
        }
        /// <summary>
        /// These virtual hooks let derived activities override completion, abort, fault and
        /// progress handling; an override that skips the base call also skips the matching
        /// Internal_ handler.
        /// </summary>
        protected virtual void OnExecutionCompleted(object o)
        {
            Internal_OnExecutionCompleted(o);
        }
        protected virtual void OnExecutionAborted(Task task)
        {
            Internal_OnExecutionAborted(task);
        }
        protected virtual void OnExecutionFaulted(Exception exception)
        {
            Internal_OnExecutionFaulted(exception);
        }
        /// <summary>
        /// The arguments reach Internal_HandleExecutionProgressed in the same order, with
        /// attachment defaulting to null.
        /// </summary>
        protected virtual void TaskProgressNotified(object task, object context,
            TaskProgressEventType eventType, double progress, string message, object attachment = null)
        {
            Internal_HandleExecutionProgressed(task, context, eventType, progress, message, attachment);
        }
        protected virtual void LogExecutionCommand()
        {
            Internal_LogExecutionCommand();
        }
        private bool NeedToLogCommands()
        {
            return Internal_ShouldLogExecutionCommand();
        }
        private void SaveJobBeforeExecution()
        {
            SaveJob();
        }
        /// <summary>
        /// A non-null serializationService is used as given; only a null one is replaced through
        /// GetService&lt;ISerializationService&gt;. The three public export methods below apply the
        /// same fallback and differ only in which script builder they call.
        /// </summary>
        private string GetExportedJs(ISerializationService serializationService)
        {
            return GetSerialziedString(serializationService ?? this.GetService<ISerializationService>());
        }
        public string GetExportedForExportJs(ISerializationService serializationService)
        {
            return GetExportedJsScript(serializationService ?? this.GetService<ISerializationService>());
        }

        public string GetExportedForActivityTemplate(ISerializationService serializationService)
        {
            return GetExportedActivityTemplateScript(serializationService ?? this.GetService<ISerializationService>());
        }

        public string GetExportedForCopyPaste(ISerializationService serializationService)
        {
            return GetExportedCopyPasteScript(serializationService ?? this.GetService<ISerializationService>());
        }
    }
}
