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
        public Task RunInternal(bool hasPrepostAction, IDictionary<Guid, ActivityExecutionData> executionData, string description = null)
        {
            // The project is saved before the run check so the job file and exported script read
            // below reflect the current in-memory state.
            SaveJobBeforeExecution();

            var canStartExecuting = ActivityExecutor.CanStartExecutingActivity
                                        (executionData, this);
            if (Execute && canStartExecuting && this.GetType()!= typeof(RunScriptActivity))
            {
                executionData[this.Id].ChangeStatus(ActivityStatus.WaitingToExecute);
                var project = GetProject();
                if (project != null)
                {
                    project.SetupSelectionFile();
                    var selectionFileInfo = project.SelectionFileInfo;
                    var projectDirectory = project.GetFolderPath();
                    var fileName = GetPath(projectDirectory, project);
                    string exportedJs = GetExportedJs(null);

                    var logger = GetLogger();
                    Task jobTask = null;

                    // jobTask is still null here, so the content check runs only when the
                    // selection file on disk is at least as new as the activity's recorded update
                    // time.
                    if (selectionFileInfo != null && this.SelectionFile != null)
                        if (selectionFileInfo.LastWriteTime >= this.SelectionFile.LastUpdated
                            && jobTask == null)
                        {
                            (new Thread(() =>
                            {
                                SelectionFileContentChecker.Start(this.SelectionFile.Path,
                                    project.BelvaraJobFileName, projectDirectory, exportedJs,
                                    logger, CommandsHistory, this.GetType().Name);
                            })).Start();
                        }


                    // RunFunctionActivity always goes through CreateJobFile, even when the job
                    // file does not exist yet; other types need the file, or else fall back to
                    // updating the selection file.
                    if ((File.Exists(fileName) && jobTask == null) || this.GetType() == typeof(RunFunctionActivity))
                        jobTask = CreateJobFile(fileName, hasPrepostAction, executionData, description);
                    else if (jobTask == null && this.SelectionFile != null)
                        jobTask = UpdateSelectionFile(description);

                    // The returned task is null when the job file is missing and there is no
                    // selection file, so callers must handle a null task.
                    return jobTask;
                }

                // Reached only when the activity should run but no project is found.
                throw new ApplicationException("Please load a Belvara Job file first.");
            }

            // Reached when execution is disabled, when the executor refuses to start the activity,
            // or for RunScriptActivity.
            if (!Execute)
            {
                executionData[this.Id].ChangeStatus(ActivityStatus.Skipped);
                // NaN marks the activity as having no progress value.
                Progress = double.NaN;
            }

            // This is set for every non-executing path, including skipped activities, so a skipped
            // activity also ends with Completed status.
            executionData[this.Id].Status = ActivityStatus.Completed;

            return Task.FromResult(new NoAction());
        }
        /// <summary>
        /// Without a presentation layer, a null logger is used so the selection file check still
        /// receives a logger.
        /// </summary>
        private static ILogger GetLogger()
        {
            ILogger logger;
            if (App.Presentation != null)
            {
                logger = App.Presentation.Get<ILogger>();
            }
            else
            {
                logger = (new NullLoggerFactory()).Create(null);
            }

            return logger;
        }
        public Task CreatePendingTask(bool hasPrePostAction, IDictionary<Guid,
            ActivityExecutionData> executionData, string description = null)
        {
            return this.RunInternal(hasPrePostAction, executionData, description);
        }
        protected virtual void OnExecutionCompleted(object o)
        {
            Progress = 100;
            CustomStatus = string.Empty;
        }
        /// <summary>
        /// Disposing the task can throw, for example when it has not finished; the error is
        /// reported and the cleanup below still runs.
        /// </summary>
        protected virtual void OnExecutionAborted(Task task)
        {
            try
            {
                if (task != null)
                    task.Dispose();
            }
            catch (Exception e)
            {
                this.GetProject()?.ReportManager.Exception(e);
            }

            // Aborting and faulting both clear parsed sub-activities, reset progress to NaN and
            // drop the task reference so a new run starts from a clean state.
            ObservableActivities.Clear();
            Progress = double.NaN;
            CustomStatus = string.Empty;
            Task = null;
        }
        protected virtual void OnExecutionFaulted(Exception exception)
        {
            ObservableActivities.Clear();
            Progress = double.NaN;
            // The fault message is kept as the visible status, unlike an abort, which blanks it.
            CustomStatus = exception.Message;
            Task = null;
        }
        protected virtual void TaskProgressNotified(object task, object context,
            TaskProgressEventType eventType, double progress, string message, object attachment = null)
        {
            uint? objectId = null;
            uint? ownerId = null;
            // Object and owner ids are read only from a dictionary attachment; otherwise both stay
            // null when activities are added.
            if (attachment is IDictionary<string, object> dict)
            {
                var dapp = new DynamicApp();
                dapp.Data = dict;
                objectId = dapp.StValue("$NDOBJID");
                ownerId = dapp.StValue("$OWNER");
            }
            // Infinite progress is converted to 0, which also means no activities are parsed from
            // this message.
            if (float.IsInfinity(System.Convert.ToSingle(progress)))
                progress = 0;
            // Activities are parsed from the message only for positive progress.
            if (progress > 0)
            {
                var parsedActivities = ExtractActivities(message);
                foreach (var parsedData in parsedActivities)
                    ObservableActivities.Add(parsedData, objectId, ownerId);
            }
            Progress = progress;
            CustomStatus = message;
        }
        protected virtual void LogExecutionCommand()
        {
            if (this.NeedToLogCommands())
            {
                var xEleGenerator = new XEleGenerator();
                var xEle = xEleGenerator.GenerateForCommandLog(this);
                this.CommandsHistory = xEle.ToString();
            }
        }
        /// <summary>
        /// Commands are logged when the activity has no direct GroupActivity parent or that parent
        /// is runnable.
        /// </summary>
        private bool NeedToLogCommands()
        {
            var ret = false;
            var groupActivity = this.GetDirectParent<GroupActivity>();
            if (null == groupActivity || groupActivity.IsRunnable())
                ret = true;

            return ret;
        }
        private void SaveJobBeforeExecution()
        {
            var projectFile = ProjectUtils.GetBELVARAProject(this);
            if (null != projectFile)
            {
                projectFile.Save();
            }
        }
        private string GetExportedJs(ISerializationService serializationService)
        {
            if (serializationService == null)
            {
                serializationService = this.GetService<ISerializationService>();
            }

            var exportedJs = this.GetExportedJs(serializationService, out var usedFiles);
            return exportedJs;
        }
        private void SetExportContext(ExportContext exportContext)
        {
        }

        public string GetExportedForExportJs(ISerializationService serializationService)
        {
            if (null == serializationService)
            {
                serializationService = this.GetService<ISerializationService>();
            }

            var exportContext = new ExportContext(null);
            return this.GetExportedJs(serializationService, out var _);
        }

        public string GetExportedForActivityTemplate(ISerializationService serializationService)
        {
            if (null == serializationService)
            {
                serializationService = this.GetService<ISerializationService>();
            }

            var exportContext = new ExportContext(null);
            // Newlines are replaced by literal \n so the script fits inside a single JSON string
            // value; quotes and backslashes in the script are not escaped.
            var json = this.GetExportedJs(serializationService, out var _)
                .Replace(Environment.NewLine, "\\n");
            // For example, a class named FooActivity gives the Type value "Foo"; every occurrence
            // of "Activity" in the class name is removed.
            var result = "{\"Name\":\"%1\", \"Type\":\"%2\", \"JavaScript\":\"%3\"}"
            .Replace("%1", this.Type)
            .Replace("%2", this.GetType().Name.Replace("Activity", string.Empty))
            .Replace("%3", json);

            return result;
        }

        public string GetExportedForCopyPaste(ISerializationService serializationService)
        {
            if (null == serializationService)
            {
                serializationService = this.GetService<ISerializationService>();
            }

            var exportContext = new ExportContext(null);
            var json = this.GetExportedJs(serializationService, out var _);
            return json;
        }
    }
}
