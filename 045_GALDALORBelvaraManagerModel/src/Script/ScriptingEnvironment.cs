using System;
using System.Linq;
using System.Globalization;
using System.IO;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.UndoRedo;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities;

namespace GALDALOR.Belvara.Manager.Model.Script
{
    public class ScriptingEnvironment : IScriptingEnvironment
    {
        private const string CopyDescription = "Copy Files";
        private const string MoveDescription = "Move Files";
        private const string DeleteDescription = "Delete Files";
        private readonly IJobManager _jobManager;
        private readonly IImportExportService _importExportService;
        private readonly GALDALOR.Belvara.Manager.Common.IApplicationService _applicationService;
        private readonly IMessageListCache _messageListCache;

	    public ScriptingEnvironment(IJobManager jobManager, IImportExportService importExportService, GALDALOR.Belvara.Manager.Common.IApplicationService applicationService, IMessageListCache messageListCache)
        {
            _jobManager = jobManager;
            _importExportService = importExportService;
            _applicationService = applicationService;
            _messageListCache = messageListCache;
        }

        #region IScriptingEnvironment Members

        public string BelvaraManagerPath
        {
            // The folder the application was loaded from, taken from the current AppDomain. It
            // does not depend on the working directory of the script.
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        private Job _ownerJob;

        /// <summary>
        /// May be null. Id, the file root and the export checks all treat null as "no owner job".
        /// </summary>
        public Job OwnerJob
        {
            get { return _ownerJob; }
            set { _ownerJob = value; }
        }

        #endregion

        #region Internal Call Backs

        /// <summary>
        /// Key for per-job services and for the message log. It falls back to JobManager.GlobalId
        /// when the script runs without an owner job, so global scripts still get an undo service,
        /// a file manager and a log target.
        /// </summary>
        Guid Id
        {
            get
            {
                if (OwnerJob == null)
                {
                    return JobManager.GlobalId;
                }
                return OwnerJob.Uid;
            }
        }

        /// <summary>
        /// Resolved on every access rather than cached. A change to OwnerJob is picked up by the
        /// next call.
        /// </summary>
        IUndoRedoService UndoRedoService
        {
            get
            {
                return ServiceContainer.Current.Resolve<IUndoRedoService>(Id);
            }

        }

        /// <summary>
        /// Resolved on every access, for the same reason as UndoRedoService. Each file command uses
        /// the file manager of the job that owns the script at call time.
        /// </summary>
        IFileManager FileManager
        {
            get
            {
                return ServiceContainer.Current.Resolve<IFileManager>(Id);
            }
        }

        #endregion internal call backs

        #region IScriptingEnvironment Members

        #region Job Control Commands

        public Job CreateJob()
        {
            // Job creation and opening are recorded as script-only steps. The job returned by the
            // manager is passed back to the script unchanged.
            return ExecuteScriptOnlyAction("CreateJob();", "Create Job", () => _jobManager.CreateJob());
        }

        public Job CreateJob(String workflowFile)
        {
            var command = string.Format("CreateJob(\"{0}\");", workflowFile);
            return ExecuteScriptOnlyAction(command, "Create Job", () => _jobManager.CreateJob(workflowFile));
        }

        public Job OpenJob(String workflowFile)
        {
            var command = string.Format("OpenJob(\"{0}\");", workflowFile);
            return ExecuteScriptOnlyAction(command, "Open Job", () => _jobManager.OpenJob(workflowFile));
        }

        public void CloseJob()
        {
            ExecuteScriptOnlyAction("CloseJob();", "Close Job", () =>
                {
                    // Closes the manager's current job, not OwnerJob. The check throws inside the
                    // undo transaction, so Complete is not reached when there is no current job.
                    if (_jobManager.CurrentJob == null)
                    {
                        throw new Exception("This method can only be used inside a job.");
                    }
                    // Closes by Uid, so the current job is closed even when its workflow file is
                    // unknown to the script.
                    _jobManager.CloseJob(_jobManager.CurrentJob.Uid);
                });
        }

        public void CloseJob(String workflowFile)
        {
            var command = string.Format("CloseJob(\"{0}\");", workflowFile);
            ExecuteScriptOnlyAction(command, "Close Job", () => _jobManager.CloseJob(workflowFile));
        }

        #endregion job control commands

        #region rename commands

        /// <summary>
        /// Rename activity.
        /// </summary>
        /// <param name="activity">The activity to rename.</param>
        /// <param name="newName">The new name to be used.</param>
        public void Rename(Activity activity, String newName)
        {
            // The command is formatted before the rename runs, so it records the activity's old
            // name.
            var command = String.Format("Rename({0}, \"{1}\");", activity.Name, newName);
            ExecuteScriptOnlyAction(command, "Rename Activity", () =>
                {
                    // Validation runs against Activity.NameProperty before anything changes. Only
                    // the first error's content is reported. The name is assigned only when no
                    // result is an error, so a rejected name leaves the activity unchanged.
                    var validationArgs = new ValidationArgs(Activity.NameProperty);
                    activity.ValidateName(newName, validationArgs);
                    var errors = validationArgs.Results.Where(r => r.IsError).ToList();
                    if (errors.Count > 0)
                    {
                        throw new Exception(errors[0].Content);
                    }
                    activity.Name = newName;
                });
        }

        #endregion rename commands

        #region import export commands

        /// <summary>
        /// Imports a previously exported job file.
        /// </summary>
        /// <param name="fileName">The job file file.</param>
        public void ImportJs(String fileName)
        {
            // Imports are not wrapped in ExecuteScriptOnlyAction, so they leave no script step in
            // the undo history. OwnerJob is passed as it stands, which may be null when the script
            // has no owner job.
            _importExportService.ImportJs(fileName, OwnerJob);
        }

        /// <summary>
        /// Exports the current job as a .job file.
        /// </summary>
        /// <param name="fileName">The file to export to.</param>
        public void ExportJs(String fileName)
        {
            // Exports need a job to read from. The check throws before the import/export service
            // is called.
            if (OwnerJob == null)
            {
                throw new InvalidOperationException("There is no job to be exported.");
            }
            _importExportService.ExportJs(fileName, OwnerJob);
        }

        /// <summary>
        /// Imports a previously exported job xml file.
        /// </summary>
        /// <param name="fileName">The job xml file.</param>
        public void ImportXml(String fileName)
        {
            _importExportService.ImportXml(fileName, OwnerJob);
        }

        /// <summary>
        /// Exports the current job as a job xml file.
        /// </summary>
        /// <param name="fileName">The file to export to.</param>
        public void ExportXml(String fileName)
        {
            if (OwnerJob == null)
            {
                throw new InvalidOperationException("There is no job to be exported.");
            }
            _importExportService.ExportXml(fileName, OwnerJob);
        }

        /// <summary>
        /// Imports a previously exported job zip file.
        /// </summary>
        /// <param name="fileName">The job zip file file.</param>
        public void ImportZip(String fileName)
        {
            _importExportService.ImportZip(fileName, OwnerJob);
        }

        /// <summary>
        /// Exports the current job as a job zip file.
        /// </summary>
        /// <param name="fileName">The file to export to.</param>
        public void ExportZip(String fileName)
        {
            if (OwnerJob == null)
            {
                throw new InvalidOperationException("There is no job to be exported.");
            }
            // The third argument is passed as null.
            _importExportService.ExportZip(fileName, OwnerJob, null);
        }

        /// <summary>
        /// Imports a previously exported journal file.
        /// </summary>
        /// <param name="fileName">The journal file.</param>
        public void ImportJnl(string fileName)
        { 	      
	        _importExportService.ImportJnl(fileName, OwnerJob);
	    }

        /// <summary>
        /// Imports a job file from the Belvara Explorer.
        /// </summary>
        /// <param name="fileName">The file name of the Belvara Explorer file to import.</param>
        /// <param name="useDefaultFileHandling">Use files from their working directory, or use them as stored in cache folders.</param>
        /// <param name="keepWorkspaceReferences">Do not update workspace references in files handled by default file handling.</param>
        public void ImportBelvaraExplorerJob(String fileName, bool useDefaultFileHandling, bool keepWorkspaceReferences)
        {
	        _importExportService.ImportBelvaraExplorerJob(fileName, OwnerJob, useDefaultFileHandling, keepWorkspaceReferences);
	    }

        /// <summary>
        /// Exits the Manager application.
        /// </summary>
        /// <param name="forceExit">
        /// A flag indicating if this method to force exit the application.
        /// If pass false, it will not exit the application if there is job failed..
        /// </param>
        public void Exit(bool forceExit)
        {
            // With forceExit set, the application exits with code 0 whatever the state of the
            // activities.
            if (forceExit)
            {
                _applicationService.Exit(0);
                return;
            }

            if (_jobManager.CurrentJob == null)
            {
                throw new Exception("This method can only be used inside a job.");
            }
            // Collects the status of every activity in the manager's current job, not OwnerJob.
            var flagList = _jobManager.CurrentJob.GetAllActivityProperties(x => x.Status).ToList();
            // Exits only when no activity has status Failed. A job with no activities gives an
            // empty list, for which All is true, so the application exits. When any activity
            // failed, the method returns and the application keeps running.
            if (flagList.All(s => s != RunningStatus.Failed))
            {
                _applicationService.Exit(0);
            }
        }
        
        #endregion

        #region File Operation Commands

        /// <summary>
        /// Copy a file to a new location.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="destination">The destination file path.</param>
        public void Copy(string source, string destination)
        {
            // The command text is what the undo history stores for this step. Paths are written as
            // verbatim strings so that backslashes in them appear unchanged in the recorded
            // command.
            var command = string.Format("Copy(@\"{0}\", @\"{1}\");", source, destination);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.Destination = destination;
            ExecuteScriptOnlyAction(command, CopyDescription, () => { FileManager.Copy(parameter); });
        }

        /// <summary>
        /// Copy a file to a new location.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="destination">The destination file path.</param>
        /// <param name="minCreationTime">A minimum file creation time. Seconds and milli-seconds will be ignored. Only those files created on and after this time will be copied.</param>
        public void Copy(string source, string destination, string minCreationTime)
        {
            var command = string.Format("Copy(@\"{0}\", @\"{1}\", \"{2}\");", source, destination, minCreationTime);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.Destination = destination;
            // The date is parsed before ExecuteScriptOnlyAction. A malformed value throws without
            // leaving a step in the undo history. The same order applies in every overload that
            // takes minCreationTime.
            parameter.MinCreationTime = ParseDateTime(minCreationTime);
            ExecuteScriptOnlyAction(command, CopyDescription, () => { FileManager.Copy(parameter); });
        }

        /// <summary>
        /// Copy files according to the filter to a new location.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="destination">The destination file path.</param>
        /// <param name="fileFilter">A filter indicates what files should be included.</param>
        public void Copy(string source, string destination, FileFilter fileFilter)
        {
            var command = string.Format("Copy(@\"{0}\", @\"{1}\", FileFilter.{2});", source, destination, fileFilter);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.Destination = destination;
            parameter.Filter = fileFilter;
            ExecuteScriptOnlyAction(command, CopyDescription, () => { FileManager.Copy(parameter); });
        }

        /// <summary>
        /// Copy files according to the filter to a new location.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="destination">The destination file path.</param>
        /// <param name="minCreationTime">A minimum file creation time. Seconds and milli-seconds will be ignored. Only those files created on and after this time will be copied.</param>
        /// <param name="fileFilter">A filter indicates what files should be included.</param>
        public void Copy(string source, string destination, string minCreationTime, FileFilter fileFilter)
        {
            var command = string.Format("Copy(@\"{0}\", @\"{1}\", \"{2}\", FileFilter.{3});", source, destination, minCreationTime, fileFilter);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.Destination = destination;
            parameter.MinCreationTime = ParseDateTime(minCreationTime);
            parameter.Filter = fileFilter;
            ExecuteScriptOnlyAction(command, CopyDescription, () => { FileManager.Copy(parameter); });
        }

        /// <summary>
        /// Copy files according to the searchOption to a new location.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="destination">The destination file path.</param>
        /// <param name="fileSearchOption">Specifies whether to search the current directory, or the current directory and all subdirectories.</param>
        public void Copy(string source, string destination, FileSearchOption fileSearchOption)
        {
            var command = string.Format("Copy(@\"{0}\", @\"{1}\", FileSearchOption.{2});", source, destination, fileSearchOption);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.Destination = destination;
            parameter.SearchOption = ConvertSerachOption(fileSearchOption);
            ExecuteScriptOnlyAction(command, CopyDescription, () => { FileManager.Copy(parameter); });
        }

        /// <summary>
        /// Copy files according to the searchOption to a new location.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="destination">The destination file path.</param>
        /// <param name="minCreationTime">A minimum file creation time. Seconds and milli-seconds will be ignored. Only those files created on and after this time will be copied.</param>
        /// <param name="fileSearchOption">Specifies whether to search the current directory, or the current directory and all subdirectories.</param>
        public void Copy(string source, string destination, string minCreationTime, FileSearchOption fileSearchOption)
        {
            var command = string.Format("Copy(@\"{0}\", @\"{1}\", \"{2}\", FileSearchOption.{3});", source, destination, minCreationTime, fileSearchOption);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.Destination = destination;
            parameter.MinCreationTime = ParseDateTime(minCreationTime);
            parameter.SearchOption = ConvertSerachOption(fileSearchOption);
            ExecuteScriptOnlyAction(command, CopyDescription, () => { FileManager.Copy(parameter); });
        }

        /// <summary>
        /// Move a file to a new location.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="destination">The destination file path.</param>
        public void Move(string source, string destination)
        {
            var command = string.Format("Move(@\"{0}\", @\"{1}\");", source, destination);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.Destination = destination;
            ExecuteScriptOnlyAction(command, MoveDescription, () => { FileManager.Move(parameter); });
        }

        /// <summary>
        /// Move a file to a new location.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="destination">The destination file path.</param>
        /// <param name="minCreationTime">A minimum file creation time. Seconds and milli-seconds will be ignored. Only those files created on and after this time will be moved.</param>
        public void Move(string source, string destination, string minCreationTime)
        {
            var command = string.Format("Move(@\"{0}\", @\"{1}\", \"{2}\");", source, destination, minCreationTime);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.Destination = destination;
            parameter.MinCreationTime = ParseDateTime(minCreationTime);
            ExecuteScriptOnlyAction(command, MoveDescription, () => { FileManager.Move(parameter); });
        }

        /// <summary>
        /// Move files according to the filter to a new location.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="destination">The destination file path.</param>
        /// <param name="fileFilter">A filter indicates what files should be included.</param>
        public void Move(string source, string destination, FileFilter fileFilter)
        {
            var command = string.Format("Move(@\"{0}\", @\"{1}\", FileFilter.{2});", source, destination, fileFilter);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.Destination = destination;
            parameter.Filter = fileFilter;
            ExecuteScriptOnlyAction(command, MoveDescription, () => { FileManager.Move(parameter); });
        }

        /// <summary>
        /// Move files according to the filter to a new location.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="destination">The destination file path.</param>
        /// <param name="minCreationTime">A minimum file creation time. Seconds and milli-seconds will be ignored. Only those files created on and after this time will be moved.</param>
        /// <param name="fileFilter">A filter indicates what files should be included.</param>
        public void Move(string source, string destination, string minCreationTime, FileFilter fileFilter)
        {
            var command = string.Format("Move(@\"{0}\", @\"{1}\", \"{2}\", FileFilter.{3});", source, destination, minCreationTime, fileFilter);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.Destination = destination;
            parameter.MinCreationTime = ParseDateTime(minCreationTime);
            parameter.Filter = fileFilter;
            ExecuteScriptOnlyAction(command, MoveDescription, () => { FileManager.Move(parameter); });
        }

        /// <summary>
        /// Move files according to the searchOption to a new location.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="destination">The destination file path.</param>
        /// <param name="fileSearchOption">Specifies whether to search the current directory, or the current directory and all subdirectories.</param>
        public void Move(string source, string destination, FileSearchOption fileSearchOption)
        {
            var command = string.Format("Move(@\"{0}\", @\"{1}\", FileSearchOption.{2});", source, destination, fileSearchOption);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.Destination = destination;
            parameter.SearchOption = ConvertSerachOption(fileSearchOption);
            ExecuteScriptOnlyAction(command, MoveDescription, () => { FileManager.Move(parameter); });
        }

        /// <summary>
        /// Move files according to the searchOption to a new location.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="destination">The destination file path.</param>
        /// <param name="minCreationTime">A minimum file creation time. Seconds and milli-seconds will be ignored. Only those files created on and after this time will be moved.</param>
        /// <param name="fileSearchOption">Specifies whether to search the current directory, or the current directory and all subdirectories.</param>
        public void Move(string source, string destination, string minCreationTime, FileSearchOption fileSearchOption)
        {
            var command = string.Format("Move(@\"{0}\", @\"{1}\", \"{2}\", FileSearchOption.{3});", source, destination, minCreationTime, fileSearchOption);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.Destination = destination;
            parameter.MinCreationTime = ParseDateTime(minCreationTime);
            parameter.SearchOption = ConvertSerachOption(fileSearchOption);
            ExecuteScriptOnlyAction(command, MoveDescription, () => { FileManager.Move(parameter); });
        }

        /// <summary>
        /// Delete a file.
        /// </summary>
        /// <param name="source">The source file path.</param>
        public void Delete(string source)
        {
            var command = string.Format("Delete(@\"{0}\");", source);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            ExecuteScriptOnlyAction(command, DeleteDescription, () => { FileManager.Delete(parameter); });
        }

        /// <summary>
        /// Delete a file.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="minCreationTime">A minimum file creation time. Seconds and milli-seconds will be ignored. Only those files created on and after this time will be deleted.</param>
        public void Delete(string source, string minCreationTime)
        {
            var command = string.Format("Delete(@\"{0}\", \"{1}\");", source, minCreationTime);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.MinCreationTime = ParseDateTime(minCreationTime);
            ExecuteScriptOnlyAction(command, DeleteDescription, () => { FileManager.Delete(parameter); });
        }

        /// <summary>
        /// Delete files according to the filter.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="fileFilter">A filter indicates what files should be included.</param>
        public void Delete(string source, FileFilter fileFilter)
        {
            var command = string.Format("Delete(@\"{0}\", FileFilter.{1});", source, fileFilter);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.Filter = fileFilter;
            ExecuteScriptOnlyAction(command, DeleteDescription, () => { FileManager.Delete(parameter); });
        }

        /// <summary>
        /// Delete files according to the filter.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="minCreationTime">A minimum file creation time. Seconds and milli-seconds will be ignored. Only those files created on and after this time will be deleted.</param>
        /// <param name="fileFilter">A filter indicates what files should be included.</param>
        public void Delete(string source, string minCreationTime, FileFilter fileFilter)
        {
            var command = string.Format("Delete(@\"{0}\", \"{1}\", FileFilter.{2});", source, minCreationTime, fileFilter);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.MinCreationTime = ParseDateTime(minCreationTime);
            parameter.Filter = fileFilter;
            ExecuteScriptOnlyAction(command, DeleteDescription, () => { FileManager.Delete(parameter); });
        }

        /// <summary>
        /// Delete files according to the searchOption.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="fileSearchOption">Specifies whether to search the current directory, or the current directory and all subdirectories.</param>
        public void Delete(string source, FileSearchOption fileSearchOption)
        {
            var command = string.Format("Delete(@\"{0}\", FileSearchOption.{1});", source, fileSearchOption);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.SearchOption = ConvertSerachOption(fileSearchOption);
            ExecuteScriptOnlyAction(command, DeleteDescription, () => { FileManager.Delete(parameter); });
        }

        /// <summary>
        /// Delete files according to the searchOption.
        /// </summary>
        /// <param name="source">The source file path.</param>
        /// <param name="minCreationTime">A minimum file creation time. Seconds and milli-seconds will be ignored. Only those files created on and after this time will be deleted.</param>
        /// <param name="fileSearchOption">Specifies whether to search the current directory, or the current directory and all subdirectories.</param>
        public void Delete(string source, string minCreationTime, FileSearchOption fileSearchOption)
        {
            var command = string.Format("Delete(@\"{0}\", \"{1}\", FileSearchOption.{2});", source, minCreationTime, fileSearchOption);
            var parameter = CreateFileOperationParamter(command);
            parameter.Source = source;
            parameter.MinCreationTime = ParseDateTime(minCreationTime);
            parameter.SearchOption = ConvertSerachOption(fileSearchOption);
            ExecuteScriptOnlyAction(command, DeleteDescription, () => { FileManager.Delete(parameter); });
        }

        /// <summary>
        /// Convert a <see cref="FileSearchOption"/> to a <see cref="SearchOption"/>.
        /// </summary>
        /// <param name="fileSearchOption">The <see cref="FileSearchOption"/>.</param>
        /// <returns>The converted <see cref="SearchOption"/>.</returns>
        private static SearchOption ConvertSerachOption(FileSearchOption fileSearchOption)
        {
            return fileSearchOption == FileSearchOption.TopDirectoryOnly ? SearchOption.TopDirectoryOnly : SearchOption.AllDirectories;
        }

        /// <summary>
        /// Parse the date time.
        /// </summary>
        private static DateTime ParseDateTime(string dateTime)
        {
            var result = DateTime.MinValue;
            if (!String.IsNullOrWhiteSpace(dateTime) &&
                !DateTime.TryParseExact(dateTime, "yyyy-MM-dd HH:mm:ss", null, DateTimeStyles.AllowWhiteSpaces, out result))
            {
                // A bad date is reported here, before any undo transaction is opened. The callers
                // parse while building the parameter, so a failed parse records no script step.
                throw new InvalidOperationException(String.Format("The format of date time '{0}' is invalid.", dateTime));
            }
            return result;
        }

        /// <summary>
        /// Without an owner job the root is an empty string, not null. File operations then receive
        /// no workspace root.
        /// </summary>
        private string GetRootDirectory()
        {
            if (OwnerJob == null)
                return String.Empty;

            return OwnerJob.Workspace;
        }

        /// <summary>
        /// Each file operation gets a fresh parameter. It carries the recorded command, a logger
        /// that writes to this environment's message list, and the owner job's workspace as root.
        /// The caller fills in source, destination and the optional filters afterwards.
        /// </summary>
        private FileOperationParameter CreateFileOperationParamter(string command)
        {
            return new FileOperationParameter
            {
                Command = command,
                Logger = LogMessage,
                Root = GetRootDirectory()
            };
        }

        /// <summary>
        /// Messages are filed under Id, so they go to the owner job's list, or to the global list
        /// when there is no owner job.
        /// </summary>
        private void LogMessage(MessageItem message)
        {
            _messageListCache.WriteMessage(Id, message);
        }
        #endregion


        #endregion


        #region ExecuteScriptOnlyAction

        /// <summary>
        /// Records a script step and runs its action inside one undo transaction. The
        /// ScriptOnlyUndoRedoAction is added before the action runs, so the step carries the
        /// command text whatever the action changes. Complete is reached only when the action
        /// returns normally. If it throws, the scope is disposed without Complete and the exception
        /// goes on to the script. A null action still records the step.
        /// </summary>
        private void ExecuteScriptOnlyAction(string command, string description, Action action)
        {
            var action1 = new ScriptOnlyUndoRedoAction(command);
            // The transaction is opened on the undo service resolved for the current Id. The step
            // lands in the owner job's history, or in the global history when there is no owner
            // job.
            using (var undo = new UndoTransactionScope(UndoRedoService, command, description))
            {
                undo.AddUndoRedoAction(action1);
                if (action != null)
                {
                    action();
                }
                // Complete must stay after the action call, so that only an action that finished
                // marks the transaction as completed.
                undo.Complete();
            }
        }

        /// <summary>
        /// Same as the void overload, but returns the action's result. It returns default(T) when
        /// the action is null. Nothing is returned if the action throws, because the exception
        /// leaves the method.
        /// </summary>
        private T ExecuteScriptOnlyAction<T>(string command, string description, Func<T> action)
        {
            var result = default(T);
            var action1 = new ScriptOnlyUndoRedoAction(command);
            using (var undo = new UndoTransactionScope(UndoRedoService, command, description))
            {
                undo.AddUndoRedoAction(action1);
                if (action != null)
                {
                    result = action();
                }
                undo.Complete();
            }
            return result;
        }

        #endregion
    }
}
