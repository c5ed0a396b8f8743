/*
 * Holds an ordered collection of child activities and keeps them tied to this composite. A
 * collection-change handler binds each child's name as a variable, places the child's workspace
 * under this one and resets the running status. The composite passes ResetUid, IsActive, status
 * resets, validation and output removal down to its children. It builds a composite executable
 * task and a context list from the children that are active and selected. AddChild sets
 * isAddingChild around the add, so the handler skips the insertion hook and AddChild calls it once
 * itself. While the workspace is not empty, name and workspace changes are refused, and a
 * workspace move re-roots any child that sits inside the old directory.
 */
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using GALDALOR.Commons.ObservableModel.Utilities;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Belvara.Manager.Common;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using GALDALOR.Belvara.Manager.Log;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class CompositeActivity: Activity
    {
        /// <summary>
        /// Backing registrations for Activities and RunParallel, read and written through GetValue
        /// and SetValue in the properties below.
        /// </summary>
        static readonly ObservableProperty<ActivityCollection> ActivitiesProperty = ObservableProperty.Register<CompositeActivity, ActivityCollection>(x => x.Activities);
        static readonly ObservableProperty<bool> RunParallelProperty = ObservableProperty.Register<CompositeActivity, bool>(x => x.RunParallel);
        #region Constructor

        public CompositeActivity()
        {
            // BeginInit and EndInit wrap the default values set here; the change handler is
            // attached to the collection created in this constructor.
            BeginInit();
            this.RunParallel = false;
            this.Activities = new ActivityCollection();
            this.Activities.CollectionChanged += ActivitiesCollectionChanged;
            EndInit();
        }

        #endregion

        #region ActivityCollectionChanged
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        void ActivitiesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // A non-Activity item gives null, which skips all per-item work, but the
                    // status below is still reset.
                    var newActivity = e.NewItems[0] as Activity;
                    if (newActivity != null)
                    {
                        // The insertion hook runs here only for an insert that does not go through
                        // AddChild, for a child with no workspace yet (so it counts as new) and
                        // only if the child has a name. IsNewActivity is checked before the
                        // workspace is placed below, because placing it would make the child look
                        // old.
                        if (!isAddingChild && IsNewActivity(newActivity) && !string.IsNullOrWhiteSpace(newActivity.Name))
                        {
                            newActivity.OnActivityInserted(true);
                        }

                        if (!string.IsNullOrWhiteSpace(newActivity.Name))
                        {
                            // Makes the named child reachable as a variable of this composite; an
                            // unnamed child is not bound.
                            this.BindVariable(newActivity.Name, newActivity);
                        }

                        // Child workspaces are only placed when this composite has one. An empty
                        // child workspace goes under this composite. A relative one resolves
                        // against the job's workspace, not this composite's; for example, job
                        // "C:\Jobs\J1" and "Sub\A" give "C:\Jobs\J1\Sub\A". A rooted one is kept
                        // as is.
                        if (!string.IsNullOrWhiteSpace(this.Workspace))
                        {
                            if (string.IsNullOrWhiteSpace(newActivity.Workspace))
                            {
                                InitWorkspace(newActivity);
                            }
                            else if (!Path.IsPathRooted(newActivity.Workspace) && IsParentInitializing(this))
                            {
                                // While the job is initializing (being read, or taking in imported
                                // activities) a relative child workspace stays relative, as it could
                                // resolve against the wrong job's folder; UseAbsolutePath roots it.
                            }
                            else if (!Path.IsPathRooted(newActivity.Workspace))
                            {
                                // Otherwise a relative child workspace is
                                // resolved against the job's folder, the root it is relative to.
                                newActivity.Workspace = IOHelper.NormalizePath(Path.Combine(this.FindJob().Workspace, newActivity.Workspace));
                                // The folder is created, and the workspace is traced with an empty
                                // old value, matching the empty new value traced when a child is
                                // removed.
                                IOHelper.EnsureFolderExists(newActivity.Workspace);
                                newActivity.TraceWorkspace(string.Empty, newActivity.Workspace);
                            }
                            else
                            {
                                IOHelper.EnsureFolderExists(newActivity.Workspace);
                                newActivity.TraceWorkspace(string.Empty, newActivity.Workspace);
                            }
                        }                        
                    } 

                    // Any add, including one that skipped the per-item work, sets the composite
                    // back to NotStarted.
                    Status = RunningStatus.NotStarted;                   
                    break;
                case NotifyCollectionChangedAction.Remove:
                    var oldActivity = e.OldItems[0] as Activity;
                    if (oldActivity != null)
                    {
                        // Each Name value that GetAllActivityProperties yields for the removed
                        // activity is unbound, the reverse of the binding made on add.
                        var activityProperties = oldActivity.GetAllActivityProperties(a => a.Name);
                        foreach (var activityProperty in activityProperties)
                        {
                            this.UnbindVariable(activityProperty);
                        }

                        oldActivity.TraceWorkspace(oldActivity.Workspace, string.Empty);
                    }

                    Status = RunningStatus.NotStarted;
                    break;
                // Replace and Move leave bindings, workspaces and status unchanged.
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Move:
                    break;
            }
        }

        #endregion

        #region RunParallel

        /// <summary>
        /// Inverted into RunSequentially when the executable task is built, so false (the
        /// constructor default) means the children run in order.
        /// </summary>
        [Browsable(false)]
        public bool RunParallel
        {
            get => GetValue<bool>(RunParallelProperty);
            set => SetValue(RunParallelProperty, value);
        }
        #endregion

        #region Activities

        [Browsable(false)]
        public ActivityCollection Activities
        {
            get => GetValue<ActivityCollection>(ActivitiesProperty);
            set => SetValue(ActivitiesProperty, value);
        }

        #endregion     

        #region ResetUid

        /// <summary>
        /// Gives this activity a new Uid, then each child; composite children repeat this for their
        /// own subtree.
        /// </summary>
        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        public override void ResetUid()
        {
            base.ResetUid();

            foreach (var act in this.Activities)
            {
                act.ResetUid();
            }
        }

        #endregion

        #region IsWorkspaceEnabled

        /// <summary>
        /// True only while the workspace is empty, the same condition that lets ValidateName and
        /// ValidateWorkspace accept a change; OnWorkspaceChanged invalidates it.
        /// </summary>
        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        public override bool IsWorkspaceEnabled
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return this.IsWorkspaceEmpty();
            }
        }

        /// <summary>
        /// A child with no workspace has not been placed yet, so it is treated as newly created
        /// rather than restored or imported.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool IsNewActivity(Activity activity)
        {
            return string.IsNullOrWhiteSpace(activity.Workspace);
        }

        #endregion

        #region Tree management

        /// <summary>
        /// True only while AddChild is inside Activities.Add; it tells the change handler not to
        /// call the insertion hook itself.
        /// </summary>
        private bool isAddingChild;

        /// <summary>
        /// Add child activity to composite activity
        /// </summary>
        /// <param name="activity">The child activity to be added</param>
        /// <param name="needApplyJobValue">Indicates the child activity needs to apply job value or not (true by default, false if restore activity from undo/redo queue)</param>
        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void AddChild(Activity activity, bool needApplyJobValue = true)
        {
            // Directory.Exists is false for a null or empty path too, so a composite with no
            // workspace folder refuses the child, shows a warning and adds nothing.
            if (!Directory.Exists(this.Workspace))
            {
                // It means the model has been reset or reverted on the activity.
                this.GetService<IMessageBoxService>().Show("Add activity failed due to the workspace does not exist.", "Add activity", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The finally block clears the flag even if Add throws, so later inserts through
            // InsertBefore or InsertAfter still get the hook from the handler.
            isAddingChild = true;
            try
            {
                this.Activities.Add(activity);
            }
            finally
            {
                isAddingChild = false;
            }
            // This runs after Add, so the collection handler has already bound the name and placed
            // the workspace. The handler leaves the insertion hook to this method, so it runs once
            // with the given flag.
            activity.OnActivityInserted(needApplyJobValue);
        }

        /// <summary>
        /// Places a child at this workspace plus its name; for example, "C:\Jobs\J1\Group" and
        /// child "Step1" give "C:\Jobs\J1\Group\Step1". Path.Combine throws if the child's name is
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void InitWorkspace(Activity activity)
        {
            activity.BeginInit();
            string activityWorkspace = Path.Combine(this.Workspace , activity.Name);
            activity.ChangeWorkspace(activityWorkspace, false);
            activity.EndInit();
        }

        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public int IndexOf(Activity activity)
        {
            return this.Activities.IndexOf(activity);
        }

        /// <summary>
        /// Inserts before the reference child, or appends when it is not found; for example,
        /// [A,B,C] with B gives index 1 and [A,X,B,C]. Unlike AddChild, this leaves the insertion
        /// hook to the change handler.
        /// </summary>
        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void InsertBefore(Activity insertedActivity, Activity activity)
        {
            int index = this.Activities.IndexOf(activity);
            if (index < 0)
            {
                this.Activities.Add(insertedActivity);
            }
            else
            {
                this.Activities.Insert(index, insertedActivity);
            }
        }

        /// <summary>
        /// Appends when the reference is missing or is the last child, since Insert at Count would
        /// do the same; for example, [A,B,C] after C gives 3 &gt;= 3 and Add, and after A gives
        /// Insert(1, X).
        /// </summary>
        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void InsertAfter(Activity insertedActivity, Activity activity)
        {
            int index = this.Activities.IndexOf(activity);
            if (index < 0 || (index + 1) >= this.Activities.Count)
            {
                this.Activities.Add(insertedActivity);
            }
            else
            {
                this.Activities.Insert(index + 1, insertedActivity);
            }
        }

        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Remove(Activity activity)
        {
            // The change handler unbinds the removed child's names, traces its workspace release
            // and resets the status.
            this.Activities.Remove(activity);
        }

        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public int Count()
        {
            return this.Activities.Count;
        }

        /// <summary>
        /// True as soon as any direct child reports an error; composite children check their own
        /// subtrees the same way. Otherwise the result comes from the base class.
        /// </summary>
        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        public override bool HasError
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                foreach (var activity in this.Activities)
                {
                    if (activity.HasError)
                    {
                        return true;
                    }
                }

                return base.HasError;
            }
        }
        #endregion        

        #region ValidateName

        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override void ValidateName(string newName, ValidationArgs args)
        {
            // Base errors are kept and the workspace rule is added to them, because a rename also
            // moves the workspace in OnNameChanged.
            base.ValidateName(newName, args);

            // Stop all workspace changes due to the situation that we cannot decide if we need to rename the exsiting workspace when change the task name.
            if (!this.IsWorkspaceEmpty())
            {
                args.AddError("The name cannot be changed because its workspace is not empty.");
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        public override bool CopyAttachmentTo(string oldAttachmentPath, string newAttachmentPath)
        {
            // The base copy's result is returned unchanged; listeners are told the current
            // activity changed only when an event aggregator service is available.
            var result = base.CopyAttachmentTo(oldAttachmentPath, newAttachmentPath);

            var eventAggregator = this.GetService<IEventAggregator>();
            if (eventAggregator != null)
            {
                eventAggregator.Publish(new CurrentActivityChangedMessage(this));
            }

            return result;
        }


        #endregion
        #region OnNameChanged

        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void OnNameChanged(string oldName, string newName)
        {
            // A first name (blank old name) leaves the workspace alone, since the change handler
            // places it. A rename moves the workspace to the parent's workspace plus the new name
            // through AppendBackslash; for example, parent "C:\Jobs\J1" and "Prep" give
            // "C:\Jobs\J1\Prep" through AppendBackslash. Attachment paths are then rewritten from
            // the old workspace to the new one. Without a parent, nothing moves.
            base.OnNameChanged(oldName, newName);
            // Indicates the name is from null to new name. (Add new activity.)
            if (!string.IsNullOrWhiteSpace(oldName))
            {
                var parent = this.GetRelationalParent<Activity>();
                if (parent != null)
                {
                    string oldWorkspace = this.Workspace;
                    string newWorkspace = IOHelper.AppendBackslash(Path.Combine(parent.Workspace, newName));
                    this.ChangeWorkspace(newWorkspace, true);
                    this.UpdateAttachmentsPath(oldWorkspace, newWorkspace);
                }
            }
        }

        #endregion

        #region ValidateWorkspace

        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void ValidateWorkspace(string newWorkspace, ValidationArgs args)
        {
            base.ValidateWorkspace(newWorkspace, args);

            // A blank new workspace skips the emptiness check, so clearing the workspace is
            // allowed even when it has contents.
            if (string.IsNullOrWhiteSpace(newWorkspace))
            {
                return;
            }

            // Stop all workspace changes due to the situation that we cannot decide if we need to move the exsiting workspace when change the workspace.
            if (!this.IsWorkspaceEmpty())
            {
                args.AddError("The workspace cannot be changed because it is not empty.");
            }
        }

        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void OnWorkspaceChanged(string oldWorkspace, string newWorkspace)
        {
            // Each child inside the old directory keeps its path relative to it under the new one;
            // for example, old "C:\A\G\", new "C:\B\G\" and child "C:\A\G\S1\" give "C:\B\G\S1\".
            // Children outside the old directory keep their workspace.
            base.OnWorkspaceChanged(oldWorkspace, newWorkspace);

            foreach (var activity in this.Activities)
            {
                // Update child activity's oldWorkspace here will cause all its child's workspace to be changed.
                if (activity.HasWorkspaceWithinDirectory(oldWorkspace))
                {
                    string activityNewWorkspace = newWorkspace + activity.Workspace.Substring(oldWorkspace.Length);

                    activity.ChangeWorkspace(activityNewWorkspace, true);
                }
            }

            // The workspace changed, so whether it is empty may have changed too, and
            // IsWorkspaceEnabled must be read again.
            this.InvalidateProperty(Activity.IsWorkspaceEnabledProperty);
        }

        #endregion

        #region OnIsActiveChanged

        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void OnIsActiveChanged()
        {
            // Copies this composite's IsActive to each direct child; composite children pass it
            // further down through this same override.
            foreach (var act in this.Activities)
            {
                act.IsActive = this.IsActive;
            }
        }

        #endregion

        #region CreateExecutableTask

        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override IExecutableTask CreateExecutableTask(bool hasPrepostAction, IList<Guid> selectedActivities)
        {
            // Children are added only if active and their Uid is in selectedActivities; the same
            // list is passed down so grandchildren are filtered the same way. An empty selection
            // gives a task with no subtasks.
            CompositeExecutableTask task = new CompositeExecutableTask
            {
                RunSequentially = !this.RunParallel
            };

            task.NotifyProgress(this.TaskProgressNotified, true);

            foreach (var act in this.Activities)
            {
                if (act.IsActive && selectedActivities.Contains(act.Uid))
                {
                    task.AddSubTask(act.CreateExecutableTask(hasPrepostAction, selectedActivities));
                }
            }

            return task;
        }

        #endregion 

        #region CreateContext

        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override object CreateContext(IList<Guid> selectedActivities)
        {
            // Uses the same filter and order as CreateExecutableTask, so each context entry comes
            // from a child that also got a subtask.
            List<object> activityContexts = new List<object>();
            foreach (var act in this.Activities)
            {
                if (act.IsActive && selectedActivities.Contains(act.Uid))
                {
                    activityContexts.Add(act.CreateContext(selectedActivities));
                }
            }
            return activityContexts;
        }

        #endregion        

        #region ResetStatus

        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override void ResetStatus(bool resetChilden = false)
        {
            // Children are reset only when asked, and then always with true, so the whole subtree
            // is reset.
            base.ResetStatus(resetChilden);

            if (resetChilden)
            {
                foreach (Activity act in this.Activities)
                {
                    act.ResetStatus(true);
                }
            }
        }

        #endregion

        #region RemoveOutputFiles

        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override void RemoveOutputFiles()
        {
            // Asks each direct child to remove its output files; composite children repeat this
            // for their own children.
            foreach (Activity act in this.Activities)
            {
                act.RemoveOutputFiles();
            }
        }

        #endregion        

        #region Validate

        [LogAllMethodsAspect(ApplyToStateMachine = false)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override void Validate()
        {
            // Validates every child first and this composite last.
            foreach (Activity act in this.Activities)
            {
                act.Validate();
            }

            base.Validate();
        }

        #endregion        
    }
}
