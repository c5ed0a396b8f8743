/*
 * Holds the private implementation of Activity's behaviour: renaming and moving within the
 * composite tree, checking and normalising the workspace folder, binding the activity's name as a
 * script variable, managing attachments, and running the activity as a task. Validation and
 * coercion compare against the committed property value first, so re-entering the current value
 * skips every check. Execution builds one execution-data entry per activity Uid, creates and
 * starts a task through the task execution service, and then polls it on the calling thread. The
 * completion, fault and abort callbacks stamp the owning Job, save it and post a message into the
 * job's message cache.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Commons.ObservableModel.Serialization;
using GALDALOR.Commons.ObservableModel.UndoRedo;
using GALDALOR.Commons.ObservableModel.Utilities;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Common.Helpers;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Presentation.Core;
using GALDALOR.Belvara.Manager.Model.Script;
using ActivityHelper = GALDALOR.Belvara.Manager.Model.Utilities.ActivityHelper;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public abstract partial class Activity : RelationalObject, IScriptableObject, ISupportInitialize, ISupportsCustomDeserialization, ISupportsCustomScriptSerialization
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_MoveTo(int newIndex, CompositeActivity newParent)
        {
            // The undo scope records a call back to MoveTo with the same arguments, and the scope
            // is completed only after the tree and workspace edits have all run.
            using (UndoTransactionScope scope = BeginUndoScope(() => MoveTo(newIndex, newParent)))
            {
                // Assumes the activity already sits under a CompositeActivity; oldParent is used
                // without a null check.
                CompositeActivity oldParent = GetRelationalParent<CompositeActivity>();
                // Removal happens before insertion, so newIndex counts positions in the list
                // without this activity. Example: in [X, this, Y], moving to index 2 removes to
                // get [X, Y] and then inserts to get [X, Y, this].
                oldParent.Activities.Remove(this);
                newParent.Activities.Insert(newIndex, this);
                // update workspace
                if (HasWorkspaceWithinDirectory(oldParent.Workspace))
                {
                    // The workspace follows the move only when it lay inside the old parent's
                    // workspace. It is rebuilt as newParent.Workspace combined with Name and given
                    // a trailing backslash; any other workspace is left unchanged.
                    Workspace = IOHelper.AppendBackslash(Path.Combine(newParent.Workspace, Name));
                }
                scope.Complete();
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_HandleWorkspaceChangedEvent(string oldWorkspace, string newWorkspace)
        {
            // Workspace changes are traced per job, so an activity outside a Job gives no trace.
            Job job = FindJob();
            if (job == null)
            {
                return;
            }
            if (!string.IsNullOrWhiteSpace(newWorkspace) && !Path.IsPathRooted(newWorkspace))
            {
                // A relative workspace is resolved against the job's workspace before it is
                // traced. Blank and rooted values pass through unchanged.
                newWorkspace = Path.Combine(job.Workspace, newWorkspace);
            }
            // The trace goes only to the concrete JobManager; any other IJobManager
            // implementation, or none, skips it.
            JobManager jobManager = ServiceContainer.Current.TryResolve<IJobManager>() as JobManager;
            if (jobManager != null)
            {
                jobManager.TraceWorkspaceChanges(job, Uid, oldWorkspace, IOHelper.AppendBackslash(newWorkspace));
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_ValidateName(string newName, ValidationArgs args)
        {
            // Re-entering the committed name is always valid and skips every check below.
            if (String.CompareOrdinal(GetCommittedValue(NameProperty), newName) == 0)
            {
                return;
            }

            if (String.IsNullOrWhiteSpace(newName))
            {
                args.AddError("The name cannot be empty or blank.");
                return;
            }

            // Uniqueness is not checked while the object is initializing; the format check at the
            // end still runs.
            if (!IsInitializing)
            {
                var scriptingService = GetService<IScriptingService>();
                // A name already bound as a script variable is rejected. In that case the job-wide
                // scan is skipped, because one duplicate error is enough.
                if (scriptingService != null && scriptingService.HasVariable(newName))
                {
                    args.AddError("The name has already been used.");
                }
                else
                {
                    Job parentJob = FindJob();
                    if (parentJob != null)
                    {
                        // Scans every activity the job reports, skipping this one by UniqueID.
                        // Names are compared ignoring case, so "Copy1" clashes with "copy1" even
                        // though the scripting check above is a separate test.
                        bool hasDuplicatedName = parentJob
                            .GetAllActivityProperties(x => x)
                            .Any(x => UniqueID != x.UniqueID && String.Compare(newName, x.Name, StringComparison.OrdinalIgnoreCase) == 0);
                        if (hasDuplicatedName)
                        {
                            args.AddError("The name has already been used.");
                        }
                    }
                }
            }

            // The format rules run even when a duplicate error was already added, so one name can
            // collect several errors.
            var errorMessages = new List<string>();
            if (!ActivityHelper.IsValidName(newName, errorMessages))
            {
                foreach (var errorMessage in errorMessages)
                {
                    args.AddError(errorMessage);
                }
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static UndoDescription Internal_GeneratePropertyEditUndoDescription(Activity activity, string oldName, string newName)
        {
            // Without a script builder no undo description is produced. Otherwise renaming A to B
            // yields the script text Rename(A, "B") with the label "Rename Activity".
            return activity.GetService<IScriptBuilder>() == null
                       ? null
                       : new UndoDescription(
                             String.Format("Rename({0}, \"{1}\")", oldName, newName), "Rename Activity");
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string Internal_CoerceName(string baseValue)
        {
            // The name is taken as entered; no coercion is applied.
            return baseValue;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_HandleNameChangedLogic(string oldName, string newName)
        {
            // An unchanged name leaves the script bindings untouched.
            if (String.CompareOrdinal(oldName, newName) == 0)
            {
                return;
            }

            var scriptingService = GetService<IScriptingService>();
            if (scriptingService != null)
            {
                if (!String.IsNullOrWhiteSpace(oldName))
                {
                    // The old variable is released before the new one is bound, so the activity
                    // stays reachable from scripts under its new name only. A blank old name, as
                    // on first assignment, has nothing to unbind.
                    scriptingService.UnbindVariable(oldName);
                }
                scriptingService.BindVariable(newName, this);
            }
            // Revalidates the new name after the rebinding, so errors reflect the current
            // bindings.
            ValidateProperty(NameProperty, newName);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void Internal_ValidateWorkspace(Activity owner, string s, ValidationArgs args)
        {
            // Both sides are compared with a trailing backslash and ignoring case. Example:
            // "C:\Work" against a committed "c:\work\" counts as unchanged and is not validated.
            string newWorkspace = IOHelper.AppendBackslash(s);
            if (String.Compare(IOHelper.AppendBackslash(owner.GetCommittedValue(WorkspaceProperty)), newWorkspace,
                               StringComparison.OrdinalIgnoreCase) == 0)
            {
                return;
            }

            string reason;
            // The syntax check runs first; only a well-formed path reaches the instance-level
            // check, which may create the folder.
            if (!IOHelper.IsValidPath(newWorkspace, out reason))
            {
                args.AddError(reason);
                return;
            }

            // Hands off to the instance ValidateWorkspace for the rules that need the activity's
            // context.
            owner.ValidateWorkspace(newWorkspace, args);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_ValidateWorkspace(string newWorkspace, ValidationArgs args)
        {
            // Rejects blank values and a lone backslash, whose trimmed form is "\".
            if (String.IsNullOrWhiteSpace(newWorkspace) || String.Compare(newWorkspace.Trim(), @"\", StringComparison.OrdinalIgnoreCase) == 0)
            {
                args.AddError("Cannot use root path as workspace.");
                return;
            }

            try
            {
                // Despite its name, this variable holds the new workspace rooted against the job's
                // workspace. Only a rooted result is created on disk, so validation can leave a
                // new folder behind.
                var oldWorkspace = CoerceRelativePathToJobWorkspace(this, newWorkspace);
                if (!string.IsNullOrWhiteSpace(oldWorkspace) && Path.IsPathRooted(oldWorkspace))
                {
                    IOHelper.EnsureFolderExists(oldWorkspace);
                }
            }
            catch (Exception)
            {
                // Any exception from coercing or creating the folder becomes this one generic
                // validation error.
                args.AddError("The folder cannot be created.");
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string Internal_CoerceWorkspace(Activity owner, string s)
        {
            // Here oldWorkspace holds the incoming value and newWorkspace the committed one, both
            // with a trailing backslash.
            string oldWorkspace = IOHelper.AppendBackslash(s);
            string newWorkspace = IOHelper.AppendBackslash(owner.GetCommittedValue(WorkspaceProperty));
            if (String.Compare(oldWorkspace, newWorkspace, StringComparison.OrdinalIgnoreCase) != 0)
            {
                // Only a value that differs from the committed one, ignoring case, goes through
                // the instance CoerceWorkspace. Passing the raw string s rather than the
                // normalised form lets that method apply its own rooting.
                return owner.CoerceWorkspace(s);
            }

            // An equal value returns the committed spelling, so a case-only edit does not change
            // the stored workspace.
            return newWorkspace;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string Internal_CoerceWorkspace(string baseValue)
        {
            // Roots a relative path on the job's workspace and ends it with a backslash; outside a
            // job the path is only given the backslash.
            return IOHelper.AppendBackslash(CoerceRelativePathToJobWorkspace(this, baseValue));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_HandleWorkspaceChangedLogic(string oldWorkspace, string newWorkspace)
        {
            // Forwards the change to TraceWorkspace, which reports it to the job manager.
            TraceWorkspace(oldWorkspace, newWorkspace);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_BindVariable(string variableName, object obj)
        {
            // Script binding is skipped when no scripting service is available, for example
            // outside a running service container.
            var service = GetService<IScriptingService>();
            if (service != null)
            {
                service.BindVariable(variableName, obj);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_UnbindVariable(string variableName)
        {
            var service = GetService<IScriptingService>();
            if (service != null)
            {
                service.UnbindVariable(variableName);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private Job Internal_FindJob()
        {
            // Returns null when the object from FindAncestor is not a Job.
            return FindAncestor(this) as Job;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool Internal_TryGetParent(out CompositeActivity parentActivity, out int index)
        {
            parentActivity = GetRelationalParent<CompositeActivity>();
            if (parentActivity != null)
            {
                // The index is this activity's position in its parent's list at the moment of the
                // call.
                index = parentActivity.IndexOf(this);
                return true;
            }
            // With no CompositeActivity parent the method returns false and index is 0, so callers
            // must check the result before using index.
            index = 0;
            return false;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool Internal_TryGetParent(out CompositeActivity parentActivity)
        {
            int index;
            // Delegates to the two-output overload and discards the index.
            return TryGetParent(out parentActivity, out index);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool Internal_TryGetParent(out int index)
        {
            CompositeActivity parentActivity;
            // Delegates to the two-output overload and discards the parent.
            return TryGetParent(out parentActivity, out index);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static Activity Internal_SearchRootAncestor(Activity acitvity)
        {
            Activity parent = acitvity;
            // Climbs through Activity parents only, stopping at the first object that has no
            // Activity parent. An activity with no parent is its own root.
            while (parent.GetRelationalParent<Activity>() != null)
            {
                parent = parent.GetRelationalParent<Activity>();
            }
            return parent;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_CleanStatus(bool resetChilden = false)
        {
            // Assigns NotStarted only when the status differs, so an activity already NotStarted
            // raises no change.
            if (Status != RunningStatus.NotStarted)
            {
                Status = RunningStatus.NotStarted;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_MarkRunStatus()
        {
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_InitializeTheActiveState(bool needApplyJobValue)
        {
            var parentActivity = GetRelationalParent<Activity>();
            if (parentActivity != null)
            {
                // A child added under a parent takes over the parent's active flag; an activity
                // with no Activity parent keeps its own.
                IsActive = parentActivity.IsActive;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void Internal_HandleStatusChange(Activity activity, ObservablePropertyChangedEventArgs e)
        {
            // A new value that is not a RunningStatus is treated as NotStarted.
            var status = (RunningStatus) (e.NewValue is RunningStatus ? e.NewValue : RunningStatus.NotStarted);
            // IsRunning is true only for Running. The workspace is editable only in NotStarted, so
            // it stays locked after Completed or Failed until the status is reset.
            activity.IsRunning = status == RunningStatus.Running;
            activity.IsWorkspaceEnabled = status == RunningStatus.NotStarted;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_HandleActivityInitializationCompleted()
        {
            // The name is bound as a script variable only once initialization is complete; a blank
            // name is not bound.
            if (!string.IsNullOrWhiteSpace(Name))
            {
                BindVariable(Name, this);
            }

            // UpgradeActivity runs after the binding and before the attachment subscription.
            UpgradeActivity();

            // The handler is attached here, so changes made to Attachments before initialization
            // completed raise no notification.
            Attachments.CollectionChanged += AttachmentsOnCollectionChanged;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_HandleActivityAttachmentsOnCollectionChanged(object sender,
                                                                                NotifyCollectionChangedEventArgs
                                                                                    notifyCollectionChangedEventArgs)
        {
            // Every add, remove or reset of Attachments publishes one
            // AttachmentsCollectionChangedMessage.
            NotifyAttachmentsChanged();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_NotifyAttachmentsChanged()
        {
            var eventAggregator = GetService<IEventAggregator>();
            if (eventAggregator != null)
            {
                // The message carries no data; subscribers must read the attachments themselves.
                // Without an event aggregator nothing is published.
                eventAggregator.Publish(new AttachmentsCollectionChangedMessage());
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_HandleAttachmentsHandleChangedLogic(string oldWorkspace, string newWorkspace)
        {
            // A change of the attachments property is treated the same as a collection change.
            NotifyAttachmentsChanged();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_RefreshView()
        {
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool Internal_Equals(object obj)
        {
            if (!(obj is Activity))
            {
                return false;
            }
            var other = obj as Activity;
            // Two activities are equal when Name, runtime type and Uid all match. The hash code,
            // however, comes from UniqueID.
            return Name == other.Name && GetType() == other.GetType() && Uid == other.Uid;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private int Internal_GetHashCode()
        {
            return UniqueID.GetHashCode();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool Internal_IsPropertyValueUnchanged<TProperty>(Activity owner, ObservableProperty<TProperty> propertyName,
                                                                         TProperty newValue)
        {
            // Compares with the committed value, not any pending edit, using the default equality
            // for TProperty.
            TProperty oldValue = owner.GetCommittedValue(propertyName);
            return EqualityComparer<TProperty>.Default.Equals(oldValue, newValue);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private IList<T> Internal_RetrieveActivityProperties<T>(Func<Activity, T> propertySelector)
        {
            // The base implementation yields a one-element list holding the selector's value for
            // this activity alone.
            return new[] {propertySelector(this)}.ToList();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool Internal_UpdateAttachedFileNameIfNeeded(string oldAttachmentPath, string newAttachmentPath)
        {
            bool fileChanged = false;
            // The dialog service is resolved up front but only consulted when the target file
            // already exists.
            var dialogService = GetService<IOverwriteFileDialogService>();
            using (UndoTransactionScope scope = BeginUndoScope(
                string.Format("Copy(@\"{0}\", @\"{1}\")", oldAttachmentPath, newAttachmentPath),
                "Copy Attachments"))
            {
                // A free target path skips the dialog and counts as ready to overwrite.
                OverwriteFileOption overwriteFileOption =
                    File.Exists(newAttachmentPath)
                        ? dialogService.ShowDialog("Copy File", oldAttachmentPath,
                                                   newAttachmentPath)
                        : OverwriteFileOption.ReadyToOverwriteFile;

                // Both ReadyToOverwriteFile and OverwriteNotConfirmed lead to the copy. Any other
                // answer leaves the files and Attachments untouched, and the method returns false.
                if (overwriteFileOption == OverwriteFileOption.ReadyToOverwriteFile ||
                    overwriteFileOption == OverwriteFileOption.OverwriteNotConfirmed)
                {
                    // The existing target is deleted first, then the copy overwrites. Afterwards
                    // Attachments lists the new path in place of the old one, and the source file
                    // stays on disk.
                    IOHelper.DeleteFile(newAttachmentPath);
                    File.Copy(oldAttachmentPath, newAttachmentPath, true);
                    Attachments.Remove(oldAttachmentPath);
                    Attachments.Add(newAttachmentPath);
                    fileChanged = true;
                }
                // The scope is completed whether or not a file was copied.
                scope.Complete();
            }
            return fileChanged;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_WriteInternalErrorMessage(string message)
        {
            // The message is always added to the activity's own Messages, even when no cache or
            // Job is found.
            Messages.Add(message);
            var messageListCache = ServiceContainer.Current.TryResolve<IMessageListCache>();
            Job job = FindJob();
            if (messageListCache != null && job != null)
            {
                // The cache entry is written only for an activity that is under a Job.
                messageListCache.WriteMessage(job.Uid, new MessageItem
                {
                    Description = message,
                    Source = Name,
                    Type = MessageType.Message
                });
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string Internal_GetRepository()
        {
            var job = FindAncestor(this) as Job;
            // Outside a Job the repository is an empty string.
            var repoistory = job == null ? string.Empty : job.Repository;
            if (!string.IsNullOrWhiteSpace(repoistory))
            {
                // Reading the repository creates its folder when a non-blank path is set.
                IOHelper.EnsureFolderExists(repoistory);
            }
            return repoistory;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string Internal_GetRelativeRepoistory(Activity activity)
        {
            string repository = activity.GetRepository();
            // An empty repository stays empty instead of becoming a relative path.
            if (repository == string.Empty)
            {
                return string.Empty;
            }
            // The result is the repository path relative to this activity's workspace.
            return IOHelper.RelativePathTo(activity.Workspace, repository);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool Internal_BelongToJobWorkspace(string directory)
        {
            // Matches by string prefix, so the workspace counts as belonging to a directory
            // whenever its text starts with that directory's text.
            return Workspace.StartsWith(directory);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool Internal_IsInJobInitialization(Activity activity)
        {
            // Reports the initialization state of whatever FindAncestor returns for the activity.
            return FindAncestor(activity).IsInitializing;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void Internal_ValidateExtensions(string value, IEnumerable<string> extensions, ValidationArgs args)
        {
            // An empty or blank value is accepted without checking the extension.
            if (String.IsNullOrWhiteSpace(value))
            {
                return;
            }

            string extension;
            try
            {
                // GetExtension throws ArgumentException for invalid path characters; that case
                // becomes a validation error.
                extension = Path.GetExtension(value);
            }
            catch (ArgumentException)
            {
                args.AddError("The path contains one or more invalid characters.");
                return;
            }

            // The extension includes the dot and is matched ignoring case. Example: "data.CSV"
            // passes against {".csv"}, while a name with no extension gives "" and passes only if
            // "" is in the list.
            if (!extensions.Contains(extension ?? String.Empty, StringComparer.OrdinalIgnoreCase))
            {
                args.AddError("The extension of path is not allowed.");
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string Internal_CoerceRelativePathToJobWorkspace(Activity owner, string baseValue,
                                                                        bool keepEmptyValue = true)
        {
            var job = owner.FindJob();
            if (job == null)
            {
                // Outside a Job the value is returned unchanged, relative or not.
                return baseValue;
            }
            // RelativePathHelper roots the value on the job's workspace; keepEmptyValue is passed
            // on for it to handle empty input.
            return RelativePathHelper.CoerceRelativePathToRootedPath(job.Workspace, baseValue, keepEmptyValue);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private long Internal_GetExecutionTimeout()
        {
            return GetValue(ExecutionTimeoutProperty);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_SetExecutionTimeout(long value)
        {
            SetValue(ExecutionTimeoutProperty, value);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool Internal_CanExecute()
        {
            // An activity can run only when it is active and neither it nor a related activity is
            // running or held.
            return IsActive && !IsRunningOrHold();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool Internal_Running()
        {
            // Reports true when any task that has not stopped shares at least one Uid with this
            // activity's set. Overlap in either direction counts, so a running parent marks its
            // children as running and a running child marks the parent.
            return
                GetService<ITaskExecutionService>()
                .GetTasks()
                .Where(t => !t.IsStopped).Any(t => t.Owner.GetAllActivityProperties(x => x.Uid).Intersect(GetAllActivityProperties(x => x.Uid)).Any());
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private Task Internal_CreatePendingTask()
        {
            // One execution-data entry is created per Uid; ToDictionary throws if
            // GetAllActivityProperties reports the same Uid twice.
            var executionData = GetAllActivityProperties(x => x.Uid).ToDictionary(x => x, x => new ActivityExecutionData(x));
            // Only the entry for this activity is flagged to log commands; the others keep the
            // default from ActivityExecutionData. This flag is what ShouldLogExecutionCommand
            // reads.
            executionData[Uid].IsLoggingCommands = true;
            return RunInternal(hasPrepostAction: true,
                executionData: executionData,
                description: null);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private Task Internal_RunWithoutPrePostAction()
        {
            // Builds the same execution data as CreatePendingTask, but the run skips the pre- and
            // post-actions.
            var executionData = GetAllActivityProperties(x => x.Uid).ToDictionary(x => x, x => new ActivityExecutionData(x));
            executionData[Uid].IsLoggingCommands = true;
            return RunInternal(hasPrepostAction: false,
                executionData: executionData,
                description: null);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private Task Internal_RunInternal(bool hasPrepostAction, IDictionary<Guid, ActivityExecutionData> executionData, string description = null)
        {
            // Inactive activities throw here instead of returning a task.
            if (!IsActive)
            {
                throw new InvalidOperationException("The activity cannot be executed since it is inactive.");
            }

            // The job is saved before the task is created.
            SaveJobBeforeExecution();
            // exceute belvara task
            Task task = CreatePendingTask(hasPrePostAction: hasPrepostAction,
                executionData: executionData,
                description: description);
            // Execution is started through the service, and this method then blocks until the task
            // stops or times out.
            GetService<ITaskExecutionService>().ExecuteTask(task);

            // Monitor the process
            long leftTime = ExecutionTimeout;
            // A timeout of zero or less means wait with no limit.
            bool shouldCheckTimeout = ExecutionTimeout > 0;
            while (!task.IsStopped)
            {
                Thread.Sleep(100);
                if (shouldCheckTimeout)
                {
                    // Each 100 ms pass takes 100 from the budget. Example: ExecutionTimeout 250
                    // goes 150, 50, -50, so the abort comes on the third pass, after about 300 ms.
                    leftTime -= 100;
                    if (leftTime <= 0)
                    {
                        // Send cancellation request
                        task.Abort();

                        // After the abort request the loop is left at once; the task is returned
                        // even though it may not have stopped yet.
                        GetLogger().Error("Error: Activity Execution is aborted due to time out.");
                        break;
                    }
                }

                #region Pump window messages

                // Because the waiting thread is blocked, this synchronous Background-priority
                // dispatch lets queued dispatcher work run and the main window relayout between
                // polls.
                Application.Current.Dispatcher.Invoke(DispatcherPriority.Background,
                                                      new Action(() => { Application.Current.MainWindow.UpdateLayout(); }));

                #endregion
            }

            return task;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static ILogger Internal_GetLogger()
        {
            // Uses Resolve rather than TryResolve, so a logger must be registered.
            return ServiceContainer.Current.Resolve<ILogger>();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private Task Internal_CreatePendingTask(bool hasPrePostAction,
                                                     IDictionary<Guid, ActivityExecutionData> executionData,
                                                     string description = null)
        {
            // The executable task and the context are both built from the Uid keys of the
            // execution data, so they cover the same activities.
            IExecutableTask task = CreateExecutableTask(hasPrePostAction, executionData.Keys.ToList());
            object context = CreateContext(executionData.Keys.ToList());

            var taskExecutionService = GetService<ITaskExecutionService>();
            // The three callbacks are handed to the service, which calls them when the task
            // completes, faults or is aborted.
            return taskExecutionService
                .CreateTask(this, task, context,
                                executionData, description,
                                (obj) => OnExecutionCompleted(obj),
                                OnExecutionFaulted,
                                OnExecutionAborted);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_OnExecutionCompleted(object o)
        {
            Job job = FindJob();
            if (job == null)
            {
                // Without a Job the run is only logged as an error; nothing is saved or posted.
                GetLogger().Error(ErrorMessage_FailToFindJob);
                return;
            }
            // The job records the time and user of the last run and is saved before the completion
            // message is written.
            job.LastExecutedTime = DateTime.Now;
            job.LastExecutedBy = Environment.UserName;
            GetService<IJobManager>().SaveJob(job);
            var messageItem = new MessageItem
            {
                Type = MessageType.Message,
                Description = "The activity run is completed.",
                Source = Name
            };
            GetService<IMessageListCache>().WriteMessage(FindJob().Uid, messageItem);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_OnExecutionAborted(Task task)
        {
            // Activities of the owning task that were still Running are marked Failed. This is
            // where aborted runs get their status, since the progress handler leaves
            // ExecutionAborted alone.
            foreach (Activity activity in task.Owner.GetAllActivityProperties(x => x)
                .Where(x => x.Status == RunningStatus.Running))
            {
                activity.Status = RunningStatus.Failed;
            }
            Job job = FindJob();
            if (job == null)
            {
                GetLogger().Error(ErrorMessage_FailToFindJob);
                return;
            }
            job.LastExecutedTime = DateTime.Now;
            job.LastExecutedBy = Environment.UserName;
            GetService<IJobManager>().SaveJob(job);
            var messageItem = new MessageItem
            {
                Type = MessageType.Error,
                Description = "The activity run is aborted.",
                Source = Name
            };
            GetService<IMessageListCache>().WriteMessage(FindJob().Uid, messageItem);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_OnExecutionFaulted(Exception exception)
        {
            Job job = FindJob();
            if (job == null)
            {
                GetLogger().Error(ErrorMessage_FailToFindJob);
                return;
            }
            job.LastExecutedTime = DateTime.Now;
            job.LastExecutedBy = Environment.UserName;
            GetService<IJobManager>().SaveJob(job);

            var messageItem = new MessageItem
            {
                Type = MessageType.Error,
                Description = exception.GetBaseException().Message,
                Source = Name
            };
            GetService<IMessageListCache>().WriteMessage(FindJob().Uid, messageItem);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_HandleExecutionProgressed(object task, object context, TaskProgressEventType eventType,
                                                        double progress, string message,
                                                        object attachment = null)
        {
            switch (eventType)
            {
                case TaskProgressEventType.ExecutionStarted:
                    // A start sets Running and then logs the Run command, subject to the checks in
                    // LogExecutionCommand.
                    Status = RunningStatus.Running;
                    LogExecutionCommand();
                    break;
                case TaskProgressEventType.ExecutionAborted:
                    // Status will be set in OnExecutionAborted event handling
                    break;
                case TaskProgressEventType.ExecutionCompleted:
                    Status = RunningStatus.Completed;
                    break;
                // Faults and timeouts both end in Failed.
                case TaskProgressEventType.ExecutionFaulted:
                case TaskProgressEventType.ExecutionTimedOut:
                    Status = RunningStatus.Failed;
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Internal_LogExecutionCommand()
        {
            // No command is logged while the script manager reports its script service running for
            // this ServiceLifetimeID.
            if (Script.ScriptManager.IsScriptServiceRunning(ServiceLifetimeID))
            {
                return;
            }

            var optionsService = GetService<IOptionsService>();
            var builder = GetService<IScriptBuilder>();
            var logger = GetService<IScriptLogger>();
            // Logging needs both the global LoggingCommands option and the per-task decision from
            // NeedToLogCommands.
            if (optionsService.Retrieve().LoggingCommands && NeedToLogCommands())
            {
                // The statement is a call to Run on the variable named after this activity, with
                // no arguments.
                string statement = builder.BuildMethodCallStatement(Name, "Run", null);
                logger.Append(statement);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool Internal_ShouldLogExecutionCommand()
        {
            var currentTasks = GetService<ITaskExecutionService>().GetTasks();
            // Looks for an executing task whose execution data contains this activity's Uid.
            var task = currentTasks.Where(t => t.Status == TaskStatus.Executing).FirstOrDefault(t => t.ExecutionData.ContainsKey(Uid));
            // With no such task the command is logged; otherwise the flag set when the task was
            // built decides, which is true only for the activity the run was started on.
            return task == null || task.ExecutionData[Uid].IsLoggingCommands;
        }
    }
}
