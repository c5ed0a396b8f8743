/*
 * Presents one node of an activity tree and builds the whole subtree below it, so the view model
 * for the root holds a view model for every activity. Each node mirrors its composite activity's
 * child list into Children by index and keeps that mirror in step through the model's
 * CollectionChanged events. Lazily created commands pass their work to the Activity model,
 * ActivityHelper, the clipboard service, modal dialogs and the message box service, all resolved
 * from ServiceContainer when the node is built. Drag-and-drop moves, clipboard pastes and template
 * inserts change the model directly, and the Children mirror updates from the resulting events.
 * Expanding or collapsing a node also sets gap flags on its neighbours and parent.
 */
using GALDALOR.ApplicationVersionManager.Core;
using GALDALOR.BRIX.Explorer;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Commons.ObservableModel.UndoRedo;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Presentation.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;

using DialogResult = GALDALOR.Belvara.Manager.Common.DialogResult;
using Path = System.IO.Path;
using Version = GALDALOR.Belvara.Manager.Model.Version;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Wraps a single Activity for the tree view. The IEditableObject methods pass the edit calls
    /// through to the Activity and switch IsEditing on or off.
    /// </summary>
    public class ActivityViewModel : Observable, System.ComponentModel.IEditableObject
    {
        #region Fields

        /// <summary>
        /// Kept in the same order as the composite's Activities, so position i here is the view
        /// model for Activities[i]. Gap handling and removal by index depend on this alignment.
        /// </summary>
        private readonly ObservableCollection<ActivityViewModel> _children = new ObservableCollection<ActivityViewModel>();
        /// <summary>
        /// Activity types that may not be placed directly in this container. Only a
        /// ParallelActivity container gets an entry, and that entry is ParallelActivity itself.
        /// </summary>
        private readonly ObservableCollection<Type> _excludedActivities = new ObservableCollection<Type>();

        /// <summary>
        /// Backing fields for the command properties below. Each is created on first access and
        /// then reused, so every binding sees the same command instance.
        /// </summary>
        private ICommand _collapseAllCommand;
        private ICommand _deleteCommand;
        private ICommand _expandAllCommand;
        private ICommand _openFolderCommand;
        private ICommand _inverseActiveStatusCommand;
        private ICommand _renameCommand;
        private ICommand _resetRunningStatusCommand;
        private ICommand _runCommand;
        private ICommand _setDatabaseStatusNewCommand;
        private ICommand _setInputModeBackgroundCommand;
        private ICommand _setInputModeInteractiveCommand;
        private ICommand _setProgramVersionDefaultCommand;
        private ICommand _setProgramVersionLatestCommand;
        private ICommand _setProgramVersionToSpecificCommand;
        private ICommand _showPropertiesCommand;

        private ICommand _pasteToContainerCommand;
        private ICommand _pasteAfterActivityCommand;
        private ICommand _copyToClipBoardCommand;

        private bool _isEditing;
        private bool _isExpanded;
        private bool _isSelected;
        /// <summary>
        /// Layout flags set only by ChangeGapBetweenActivities, on this node or on its neighbours.
        /// </summary>
        private bool _reduceContainerGap;
        private bool _reduceGap;

        /// <summary>
        /// Resolved once in the constructor. The selection path checks the event aggregator for
        /// null before using it.
        /// </summary>
        private readonly IEventAggregator _eventAggregator;
        private readonly IViewManager _viewManager;
        private readonly IMessageBoxService _messageBoxService;
        private readonly IModalDialogs _modalDialogs;
        private readonly IActivityClipboardService _activityClipboardService;
        #endregion

        /// <summary>
        /// Builds the view model for the given activity and, through recursion, for all of its
        /// descendants. Parent is null only for the root of the tree.
        /// </summary>
        public ActivityViewModel(Activity activity, ActivityViewModel parent)
        {
            if (activity == null)
                throw new ArgumentNullException("activity");

            Activity = activity;
            Parent = parent;

            // HasErrorOrWarning and ErrorsOrWarnings are computed from the Activity rather than
            // stored, so any change to the Activity raises both.
            Activity.PropertyChanged += (o, e) =>
            {
                RaisePropertyChanged(() => HasErrorOrWarning);
                RaisePropertyChanged(() => ErrorsOrWarnings);
            };

            // HasMessage is computed from Messages, so each change to that collection raises it
            // again.
            Activity.Messages.CollectionChanged += (sender, args) =>
            {
                RaisePropertyChanged(() => HasMessage);
            };

            _eventAggregator = ServiceContainer.Current.TryResolve<IEventAggregator>();

            _viewManager = ServiceContainer.Current.TryResolve<IViewManager>();

            _messageBoxService = ServiceContainer.Current.TryResolve<IMessageBoxService>();

            _modalDialogs = ServiceContainer.Current.TryResolve<IModalDialogs>();

            _activityClipboardService = ServiceContainer.Current.TryResolve<IActivityClipboardService>();

            var composite = activity as CompositeActivity;
            if (composite != null)
            {
                // Subscribing here means later adds and removes in the model are mirrored into
                // Children. The existing children are copied right after, in model order.
                composite.Activities.CollectionChanged += OnActivitiesCollectionChanged;

                foreach (Activity child in composite.Activities)
                {
                    var childViewModel = new ActivityViewModel(child, this);
                    Children.Add(childViewModel);
                }
            }

            // Blocks a parallel container from directly holding another parallel activity.
            if (IsContainer && Activity is ParallelActivity)
            {
                _excludedActivities.Add(typeof(ParallelActivity));
            }

            // Every node starts expanded. The setter also clears gap flags on the previous
            // sibling, or on the parent for the first child. The previous sibling's view model is
            // already in the parent's Children, because siblings are built in index order.
            IsExpanded = true;
            ReduceGap = false;
            ReduceContainerGap = false;
        }

        #region Commands

        /// <summary>
        /// Each command getter creates its DelegateCommand once. The second argument, where given,
        /// is the can-execute check that enables or disables the bound UI.
        /// </summary>
        public ICommand RunCommand
        {
            get
            {
                return _runCommand ?? (_runCommand = new DelegateCommand(Run, CanRun));
            }
        }

        public ICommand RenameCommand
        {
            get
            {
                return _renameCommand ?? (_renameCommand = new DelegateCommand(Rename, CanRename));
            }
        }

        public ICommand DeleteCommand
        {
            get
            {
                return _deleteCommand ?? (_deleteCommand = new DelegateCommand(Delete, CanDelete));
            }
        }

        public ICommand ShowPropertiesCommand
        {
            get
            {
                return _showPropertiesCommand ?? (_showPropertiesCommand = new DelegateCommand(ShowProperties));
            }
        }

        public ICommand ResetRunningStatusCommand
        {
            get
            {
                return _resetRunningStatusCommand ?? (_resetRunningStatusCommand = new DelegateCommand(ResetStatus, CanResetStatus));
            }
        }

        public ICommand SetDatabaseStatusNewCommand
        {
            get
            {
                return _setDatabaseStatusNewCommand ?? (_setDatabaseStatusNewCommand = new DelegateCommand(SetDatabaseStatusNew, CanSetDatabaseStatusNew));
            }
        }

        /// <summary>
        /// Offered only when the node is a container and at least one activity under it with input
        /// mode enabled is currently Interactive. The Interactive command below is the mirror case
        /// and needs a Background one.
        /// </summary>
        public ICommand SetInputModeBackgroundCommand
        {
            get
            {
                return _setInputModeBackgroundCommand ?? (_setInputModeBackgroundCommand = new DelegateCommand(SetInputModeBackground,
                    () => Activity is CompositeActivity && SubActivitiesHasInputMode(Activity, InputMode.Interactive)));
            }
        }

        public ICommand SetInputModeInteractiveCommand
        {
            get
            {
                return _setInputModeInteractiveCommand ?? (_setInputModeInteractiveCommand = new DelegateCommand(SetInputModeInteractive,
                    () => Activity is CompositeActivity && SubActivitiesHasInputMode(Activity, InputMode.Background)));
            }
        }

        public ICommand SetProgramVersionDefaultCommand
        {
            get
            {
                return _setProgramVersionDefaultCommand ?? (_setProgramVersionDefaultCommand = new DelegateCommand(SetProgramVersionDefault, CanSetProgramVersionDefault));
            }
        }

        public ICommand SetProgramVersionLatestCommand
        {
            get
            {
                return _setProgramVersionLatestCommand ?? (_setProgramVersionLatestCommand = new DelegateCommand(SetProgramVersionLatest, CanSetProgramVersionLatest));
            }
        }

        public ICommand SetProgramVersionToSpecificCommand
        {
            get
            {
                return _setProgramVersionToSpecificCommand ?? (_setProgramVersionToSpecificCommand = new DelegateCommand(SetProgramVersionToSpecific, CanSetProgramVersionToSpecific));
            }
        }

        public ICommand InverseActiveStatusCommand
        {
            get
            {
                return _inverseActiveStatusCommand ?? (_inverseActiveStatusCommand = new DelegateCommand(InvertActiveStatus, CanInvertActiveStatus));
            }
        }

        public ICommand CollapseAllCommand
        {
            get
            {
                return _collapseAllCommand ?? (_collapseAllCommand = new DelegateCommand(CollapseAll));
            }
        }

        public ICommand ExpandAllCommand
        {
            get
            {
                return _expandAllCommand ?? (_expandAllCommand = new DelegateCommand(ExpandAll));
            }

        }

        public ICommand OpenFolderCommand
        {
            get
            {
                return _openFolderCommand ?? (_openFolderCommand = new DelegateCommand(OpenFolder));
            }
        }

        public ICommand PasteToContainerCommand
        {
            get
            {
                return _pasteToContainerCommand ?? (_pasteToContainerCommand = new DelegateCommand(PasteToContainer, CanPasteToContainer));
            }

        }

        public ICommand PasteAfterActivityCommand
        {
            get
            {
                return _pasteAfterActivityCommand ?? (_pasteAfterActivityCommand = new DelegateCommand(PasteAfterActivity, CanPasteAfterActivity));
            }

        }

        public ICommand CopyToClipBoardCommand
        {
            get
            {
                return _copyToClipBoardCommand ?? (_copyToClipBoardCommand = new DelegateCommand(CopyToClipBoard));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Only switches the node into editing state. No name is changed here.
        /// </summary>
        public void Rename()
        {
            IsEditing = true;
        }

        public bool CanRename()
        {
            return Activity.IsWorkspaceEnabled;
        }

        /// <summary>
        /// Assumes the node has a parent whose activity is a composite. CanDelete keeps the Job
        /// root from reaching this path.
        /// </summary>
        public void Delete()
        {
            var parentViewModel = (CompositeActivity)Parent.Activity;

            var selectedResult = ShowDeleteActivityDialog("Delete Activity", Activity);
            switch (selectedResult)
            {
                case DeleteDialogResult.None:
                    break;
                case DeleteDialogResult.DeleteActivityOnly:
                    parentViewModel.Remove(Activity);
                    break;
                // The activity is removed from its parent before its workspace folder is deleted.
                // If the folder cannot be deleted, the activity stays removed and the user is only
                // told to clean up by hand.
                case DeleteDialogResult.DeleteActivityAndFolder:
                    try
                    {
                        parentViewModel.Remove(Activity);
                        IOHelper.DeleteDir(Activity.Workspace);
                    }
                    catch (System.IO.IOException)
                    {
                        _messageBoxService.Show("Some files cannot be deleted, maybe other process open the files in workspace.\r\n" +
                       "Please delete the files in workspace manually.", "Delete activity", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Delete dialog outcomes: the dialog was declined, or the activity is deleted with or
        /// without its workspace folder.
        /// </summary>
        enum DeleteDialogResult
        {
            None,
            DeleteActivityOnly,
            DeleteActivityAndFolder
        }

        /// <summary>
        /// A Job can never be deleted. Any other activity can be deleted whenever it can run.
        /// </summary>
        public bool CanDelete()
        {
            return !(Activity is Job) && Activity.CanRun();
        }

        /// <summary>
        /// Starts from the root found by FindJobViewModel, so the whole tree expands no matter
        /// which node the command was invoked on.
        /// </summary>
        public void ExpandAll()
        {
            var jobViewModel = FindJobViewModel();
            ApplyActionOn(jobViewModel, x => { x.IsExpanded = true; });
        }

        /// <summary>
        /// Collapses only leaf nodes. Containers keep their expanded state, so each container's
        /// child list stays visible.
        /// </summary>
        public void CollapseAll()
        {
            var jobViewModel = FindJobViewModel();

            ApplyActionOn(jobViewModel, x =>
            {
                if (!x.IsContainer)
                    x.IsExpanded = false;
            });
        }

        /// <summary>
        /// Depth-first pre-order: the action runs on a node before its children. Recursion depth
        /// equals the depth of the tree.
        /// </summary>
        public void ApplyActionOn(ActivityViewModel activityViewModel, Action<ActivityViewModel> action)
        {
            action.Invoke(activityViewModel);
            foreach (var child in activityViewModel.Children)
                ApplyActionOn(child, action);
        }

        /// <summary>
        /// Does nothing when the workspace directory is missing. Otherwise it hands the directory
        /// path to the shell through Process.Start.
        /// </summary>
        public void OpenFolder()
        {
            if (System.IO.Directory.Exists(Activity.Workspace))
            {
                System.Diagnostics.Process.Start(Activity.Workspace);
            }
        }

        /// <summary>
        /// True when at least one BelvaraActivity under the node has input mode, has it enabled,
        /// and is set to the given mode.
        /// </summary>
        private static bool SubActivitiesHasInputMode(Activity activity, InputMode mode)
        {
            return CanApplyActionOn(activity, belvaraActivity => belvaraActivity.HasInputMode() && belvaraActivity.IsInputModeEnabled && belvaraActivity.InputMode == mode);
        }

        /// <summary>
        /// Non-composite nodes always give false. Otherwise the condition is applied to every
        /// activity returned by GetAllActivityProperties, where non-Belvara activities count as
        /// false, and the result is true if any match.
        /// </summary>
        private static bool CanApplyActionOn(Activity node, Func<BelvaraActivity, bool> checkCondition)
        {
            if (!(node is CompositeActivity)) return false;
            return node.GetAllActivityProperties(activity =>
            {
                var belvaraActivity = activity as BelvaraActivity;
                return belvaraActivity != null && checkCondition(belvaraActivity);
            }).Any(x => x);
        }

        private void Run()
        {
            RunActivityHelper.Run(Activity);
        }

        private bool CanRun()
        {
            return Activity.CanRun();
        }

        /// <summary>
        /// The Yes button is the dialog's OK button, so only a true result from ShowDialog counts
        /// as confirmation. The DeleteFolder choice in the dialog's view model then decides whether
        /// the folder goes too.
        /// </summary>
        private DeleteDialogResult ShowDeleteActivityDialog(string title, Activity activity)
        {
            var deleteViewModel = new DeleteActivityViewModel(title, activity);
            var deleteView = new DeleteActivityView { DataContext = deleteViewModel };

            var dlg = _modalDialogs.CreateModalDialog(deleteView);
            dlg.Icon = null;
            dlg.Title = title;
            dlg.HasMinimizeButton = false;
            dlg.HasMaximizeButton = false;
            dlg.ShowInTaskbar = false;
            dlg.AddOKButton("Yes", () => true, () => true);
            dlg.AddCancelButton("No", () => true, () => true);

            // ShowDialog returns a nullable bool, so both false and null map to None.
            var isModified = dlg.ShowDialog();
            if (isModified == true)
            {
                return deleteViewModel.DeleteFolder ? DeleteDialogResult.DeleteActivityAndFolder : DeleteDialogResult.DeleteActivityOnly;
            }

            return DeleteDialogResult.None;
        }

        private void ShowProperties()
        {
            _viewManager.ActivateView("activityProperties");
        }

        /// <summary>
        /// Status is reset on this activity and on its composite ancestors before the user is asked
        /// anything. Answering No keeps the output files but does not undo the status reset.
        /// </summary>
        private void ResetStatus()
        {
            Activity.ResetStatus(true);
            ResetRunningStatus();

            var messageResult = _messageBoxService.Show($"Do you want to delete all the output files of {Activity.Name} at the same time?"
                , "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (messageResult == DialogResult.Yes)
            {
                Activity.RemoveOutputFiles();
            }
        }

        /// <summary>
        /// Enabled when this activity or any activity returned for it by GetAllActivityProperties
        /// has finished or failed.
        /// </summary>
        private bool CanResetStatus()
        {
            return
                Activity.GetAllActivityProperties(x => x).Any(x => x.Status == RunningStatus.Finished || x.Status == RunningStatus.Error);
        }

        /// <summary>
        /// Uses the same test as SetDatabaseStatusNew below, so the command is enabled exactly when
        /// at least one activity would change.
        /// </summary>
        private bool CanSetDatabaseStatusNew()
        {
            return ActivityHelper.CanApplyActionOn(Activity, belvaraActivity => belvaraActivity.HasInputMode() && !belvaraActivity.IsDatabaseNew);
        }

        private void SetDatabaseStatusNew()
        {
            ActivityHelper.ApplyActionOn<BelvaraActivity>(Activity, belvaraActivity =>
            {
                if (belvaraActivity.HasInputMode() && !belvaraActivity.IsDatabaseNew)
                {
                    belvaraActivity.DatabaseStatus = DatabaseStatus.New;
                }
            });
        }

        private void SetInputModeBackground()
        {
            SetInputMode(InputMode.Background);
        }

        private void SetInputModeInteractive()
        {
            SetInputMode(InputMode.Interactive);
        }

        /// <summary>
        /// Skips activities already in the target mode, those without input mode, and those with
        /// input mode disabled. This matches the checks behind the two input-mode commands'
        /// can-execute tests.
        /// </summary>
        private void SetInputMode(InputMode inputMode)
        {
            ActivityHelper.ApplyActionOn<BelvaraActivity>(Activity, belvaraActivity =>
            {
                if (belvaraActivity.InputMode != inputMode && belvaraActivity.HasInputMode() && belvaraActivity.IsInputModeEnabled)
                {
                    belvaraActivity.InputMode = inputMode;
                }
            });
        }

        /// <summary>
        /// Activities without a ProgramVersion never count, so a tree with no versioned activities
        /// keeps the command disabled.
        /// </summary>
        private bool CanSetProgramVersionDefault()
        {
            return ActivityHelper.CanApplyActionOn(Activity, belvaraActivity => belvaraActivity.ProgramVersion != null && belvaraActivity.ProgramVersion.Type != VersionType.Default);
        }

        private void SetProgramVersionDefault()
        {
            ActivityHelper.ApplyActionOn<BelvaraActivity>(Activity, belvaraActivity =>
            {
                // Activities without a ProgramVersion are skipped, as in the can-execute check.
                if (belvaraActivity.ProgramVersion != null && belvaraActivity.ProgramVersion.Type != VersionType.Default)
                {
                    belvaraActivity.ProgramVersion = new Version(VersionType.Default);
                }
            });
        }

        private bool CanSetProgramVersionLatest()
        {
            return ActivityHelper.CanApplyActionOn(Activity, belvaraActivity => belvaraActivity.ProgramVersion != null && belvaraActivity.ProgramVersion.Type != VersionType.Latest);
        }

        private void SetProgramVersionLatest()
        {
            ActivityHelper.ApplyActionOn<BelvaraActivity>(Activity, belvaraActivity =>
            {
                if (belvaraActivity.ProgramVersion != null && belvaraActivity.ProgramVersion.Type != VersionType.Latest)
                {
                    belvaraActivity.ProgramVersion = new Version(VersionType.Latest);
                }
            });
        }

        /// <summary>
        /// Always enabled. SetProgramVersionToSpecific itself skips activities whose version is
        /// missing or already Specific.
        /// </summary>
        private bool CanSetProgramVersionToSpecific()
        {
            return true;
        }


        /// <summary>
        /// Pins floating versions to concrete ones. An activity set to Latest becomes Specific with
        /// the version number and platform GetLatestApplication reports for its application now.
        /// Default is pinned the same way through GetDefaultApplication. Activities already
        /// Specific are left as they are.
        /// </summary>
        private void SetProgramVersionToSpecific()
        {
            // Resolved once per call, before walking the activities.
            var applicationService = ServiceContainer.Current.Resolve<IBelvaraApplicationService>();

            ActivityHelper.ApplyActionOn<BelvaraActivity>(Activity, belvaraActivity =>
            {
                if (belvaraActivity.ProgramVersion == null)
                    return;

                if (belvaraActivity.ProgramVersion.Type == VersionType.Latest)
                {
                    Application latestApplication = applicationService.GetLatestApplication(belvaraActivity.ApplicationName);

                    belvaraActivity.ProgramVersion = new Version(VersionType.Specific,
                latestApplication.VersionNumber,
                latestApplication.Platform);
                }
                else if (belvaraActivity.ProgramVersion.Type == VersionType.Default)
                {
                    Application defaultApplication = applicationService.GetDefaultApplication(belvaraActivity.ApplicationName);
                    belvaraActivity.ProgramVersion = new Version(VersionType.Specific, defaultApplication.VersionNumber, defaultApplication.Platform);
                }
            });
        }

        private void InvertActiveStatus()
        {
            Activity.IsActive = !Activity.IsActive;
        }

        /// <summary>
        /// The active flag can be flipped only while the activity is neither running nor on hold.
        /// </summary>
        private bool CanInvertActiveStatus()
        {
            return !Activity.IsRunningOrHold();
        }

        /// <summary>
        /// Returns the topmost view model by following Parent links, or this node when it has no
        /// parent. The loop does not check that the root actually wraps a Job.
        /// </summary>
        private ActivityViewModel FindJobViewModel()
        {
            // traverse up to find the ancestor activity is Job
            var jobViewModel = this;

            while (jobViewModel.Parent != null)
                jobViewModel = jobViewModel.Parent;

            return jobViewModel;
        }

        /// <summary>
        /// Casts to CompositeActivity, so this command is only meant for container nodes.
        /// </summary>
        private bool CanPasteToContainer()
        {
            return ActivityClipboardService.CanPaste((CompositeActivity)Activity);
        }

        private void PasteToContainer()
        {
            // Index 0 puts the pasted content at the start of the container.
            ActivityClipboardService.Paste((CompositeActivity)Activity, 0);
        }

        /// <summary>
        /// A node without a parent activity, such as the root, cannot be pasted after.
        /// </summary>
        private bool CanPasteAfterActivity()
        {
            CompositeActivity parent;

            bool flag = Activity.TryGetParent(out parent);
            if (flag)
            {
                return ActivityClipboardService.CanPaste(parent);
            }

            return false;

        }

        /// <summary>
        /// Pastes right after this activity within its parent. For example, an activity at index 2
        /// pastes at index 3. Nothing happens when no parent is found.
        /// </summary>
        private void PasteAfterActivity()
        {
            CompositeActivity parent;
            int idx;
            if (Activity.TryGetParent(out parent, out idx))
                ActivityClipboardService.Paste(parent, idx+1);
        }

        private void CopyToClipBoard()
        {           
            ActivityClipboardService.Copy(Activity);
        }

        #endregion

        /// <summary>
        /// Set once in the constructor, where null is rejected, so it is never null afterwards.
        /// </summary>
        public Activity Activity { get; private set; }

        /// <summary>
        /// Null only for the root view model. ChangeGapBetweenActivities returns early on that
        /// case.
        /// </summary>
        public ActivityViewModel Parent { get; private set; }

        public ObservableCollection<Type> ExcludedActivities { get { return _excludedActivities; } }

        public ObservableCollection<ActivityViewModel> Children { get { return _children; } }

        public bool ReduceGap
        {
            get { return _reduceGap; }
            set { SetValue(ref _reduceGap, value, () => ReduceGap); }
        }

        public bool ReduceContainerGap
        {
            get { return _reduceContainerGap; }
            set { SetValue(ref _reduceContainerGap, value, () => ReduceContainerGap); }
        }

        public bool IsEditing
        {
            get { return _isEditing; }
            set { SetValue(ref _isEditing, value, () => IsEditing); }
        }

        /// <summary>
        /// Reflects the Activity's own HasError and HasWarning flags.
        /// </summary>
        public bool HasErrorOrWarning
        {
            get
            {
                return Activity.HasError || Activity.HasWarning;
            }
        }

        /// <summary>
        /// Errors are listed before warnings.
        /// </summary>
        public IEnumerable<string> ErrorsOrWarnings
        {
            get
            {
                var validationErrorOrWarning = Activity.Errors.Select(x => x.Content).Concat(Activity.Warnings.Select(x => x.Content));

                // A container whose flags report a problem but which has no messages of its own
                // gets a single generic line instead of an empty list.
                if (Activity is CompositeActivity && HasErrorOrWarning)
                {
                    // user-friendly
                    return validationErrorOrWarning.DefaultIfEmpty("One or more children have validation errors or warnings.");
                }
                return validationErrorOrWarning;
            }
        }

        public bool HasMessage
        {
            get { return Activity.Messages.Any(); }
        }

        public ObservableCollection<string> Messages
        {
            get { return Activity.Messages; }
        }

        /// <summary>
        /// Always black, whatever the activity's state.
        /// </summary>
        public Brush FontColor
        {
            get
            {
                return Brushes.Black;
            }
        }

        /// <summary>
        /// The checks run in order. ParallelActivity is tested before the general CompositeActivity
        /// case, so a parallel container gets its own icon. Activities matching none of the
        /// branches get a null icon.
        /// </summary>
        public ImageSource Icon
        {
            get
            {
                ImageSource icon = null;

                if (Activity is ParallelActivity)
                {
                    icon = BelvaraIconProvider.GetBelvaraApplicationIcon(BelvaraApplication.Job_Parallel);
                }
                else if (Activity is CompositeActivity)
                {
                    icon = BelvaraIconProvider.GetBelvaraApplicationIcon(BelvaraApplication.Job_Sequential);
                }
                else if (Activity is GeneralActivity)
                {
                    icon = BelvaraIconProvider.GetBelvaraApplicationIcon(BelvaraApplication.Generic);
                }
                else if (Activity is JsImportActivity)
                {
                    icon = BelvaraIconProvider.GetBelvaraApplicationIcon(BelvaraApplication.JsImport);
                }
                else if (Activity is BelvaraActivity)
                {
                    var belvaraActivity = (BelvaraActivity)Activity;
                    var applicationName = belvaraActivity.ApplicationName;
                    // The application name must match a BelvaraApplication member exactly; otherwise
                    // Enum.Parse throws.
                    icon = BelvaraIconProvider.GetBelvaraApplicationIcon((BelvaraApplication)Enum.Parse(typeof(BelvaraApplication), applicationName));
                }

                return icon;
            }
        }

        public bool IsContainer
        {
            get
            {
                return Activity is CompositeActivity;
            }
        }

        public bool IsJob
        {
            get
            {
                return Activity is Job;
            }
        }

        /// <summary>
        /// Every change also recomputes the gap flags around this node through
        /// ChangeGapBetweenActivities.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                SetValue(ref _isExpanded, value, () => IsExpanded);
                ChangeGapBetweenActivities(value);
            }
        }

        /// <summary>
        /// Publishes SelectedActivityChangedMessage only when the node becomes selected, not when
        /// it is deselected.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                SetValue(ref _isSelected, value, () => IsSelected);

                if (value && _eventAggregator != null)
                {
                    _eventAggregator.Publish(new SelectedActivityChangedMessage(Activity));
                }
            }
        }

        public IActivityClipboardService ActivityClipboardService
        {
            get
            {
                return _activityClipboardService;
            }
        }

        /// <summary>
        /// The model's edit transaction is started before the UI enters editing state. EndEdit and
        /// CancelEdit below leave editing state only after the model call returns.
        /// </summary>
        public void BeginEdit()
        {
            Activity.BeginEdit();
            IsEditing = true;
        }

        public void EndEdit()
        {
            Activity.EndEdit();
            IsEditing = false;
        }

        public void CancelEdit()
        {
            Activity.CancelEdit();
            IsEditing = false;
        }

        /// <summary>
        /// Moves this activity to index 0 of newParent's activity. It does nothing when the target
        /// is not a container, or when the target is this activity or one returned by
        /// GetAllActivityProperties for it.
        /// </summary>
        public void MoveToFirst(ActivityViewModel newParent)
        {
            var target = newParent.Activity as CompositeActivity;

            if (target == null)
            {
                return;
            }

            // won't drop on itself or child activities
            if (Activity.GetAllActivityProperties(x => x).Contains(target))
            {
                return;
            }

            var parent = Activity.GetRelationalParent<CompositeActivity>();

            // If this activity is already the only child of the target, moving it to the front
            // would change nothing.
            if (parent.Equals(target) && parent.Activities.Count == 1)
            {
                return;
            }

            Activity.MoveTo(0, target);
        }

        /// <summary>
        /// Moves this activity so it lands right after target. With the same parent, source index 4
        /// and target index 1, the target index becomes 2. With source 1 and target 4, it stays 4.
        /// Across different parents, the index is always incremented.
        /// </summary>
        public void MoveAfter(ActivityViewModel target)
        {
            var targetParent = target.Activity.GetRelationalParent<CompositeActivity>();

            // target activity index in new parent, need add 1 if needed
            var targetIndex = targetParent.Activities.IndexOf(target.Activity);

            var sourceParent = Activity.GetRelationalParent<CompositeActivity>();

            var sourceIndex = sourceParent.Activities.IndexOf(Activity);

            // Dropping onto itself gives equal indexes, for example 1 and 1. Dropping onto the
            // previous sibling, at 0 with source 1, becomes 1. The same-parent check below treats
            // both as no move.
            targetIndex = targetIndex < sourceIndex || !sourceParent.Equals(targetParent) ? targetIndex + 1 : targetIndex;

            // won't drop on itself or child activities
            if (Activity.GetAllActivityProperties(x => x).Contains(targetParent))
            {
                return;
            }

            if (sourceParent.Equals(targetParent) && sourceIndex == targetIndex)
            {
                return;
            }

            Activity.MoveTo(targetIndex, targetParent);
        }

        /// <summary>
        /// Adds a new activity, built from template data, as the first child of this container.
        /// Non-container nodes ignore the call.
        /// </summary>
        public void InsertToFirst(object data)
        {
            var parentActivity = Activity as CompositeActivity;
            if (parentActivity == null)
            {
                return;
            }

            // The undo scope groups creation and insertion into one undo step. CreateActivity
            // catches its own exceptions, so Complete is still reached when creation fails.
            using (UndoTransactionScope transaction = parentActivity.BeginUndoScope(null, "Add activity"))
            {
                CreateActivity(data, a =>
                {
                    // apply add-to-parent operation
                    if (parentActivity.Activities.Count == 0)
                    {
                        parentActivity.AddChild(a);
                    }
                    else
                    {
                        parentActivity.InsertBefore(a, parentActivity.Activities[0]);
                    }
                });

                transaction.Complete();
            }

            // Adding an activity clears the status of this container and of each composite
            // ancestor.
            ResetRunningStatus();
        }

        /// <summary>
        /// Adds a new activity from template data into this activity's parent, directly after this
        /// activity. The undo scope is opened on that parent.
        /// </summary>
        public void InsertAfter(object data)
        {
            var parentActivity = Activity.GetRelationalParent<CompositeActivity>();

            using (UndoTransactionScope transaction = parentActivity.BeginUndoScope(null, "Add activity"))
            {
                CreateActivity(data, a =>
                {
                    // apply add-to-parent operation
                    parentActivity.InsertAfter(a, Activity);
                });

                transaction.Complete();
            }

            ResetRunningStatus();
        }

        /// <summary>
        /// Recomputes gap flags for siblings A, B and C at indexes 0, 1 and 2. Collapsing B sets
        /// A.ReduceGap when A is collapsed, and sets B.ReduceGap when C is collapsed. Collapsing
        /// the last node always sets its own flag. Expanding B clears A.ReduceGap and B.ReduceGap.
        /// Index 0 uses the parent's ReduceContainerGap instead of a previous sibling.
        /// </summary>
        private void ChangeGapBetweenActivities(bool isExpanded)
        {
            // container need alignment
            if (Parent == null)
                return;

            int thisIndex;
            // Nothing is changed when the activity's index in its parent cannot be found.
            if (!Activity.TryGetIndexOfParent(out thisIndex))
                return;

            if (isExpanded)
            {
                if (thisIndex == 0) // this is first activity
                {
                    Parent.ReduceContainerGap = false;
                }
                else if (thisIndex >= 1)
                {
                    Parent.Children[thisIndex - 1].ReduceGap = false;
                }

                ReduceGap = false;
            }
            else
            {
                if (thisIndex == 0) // this is first activity
                {
                    Parent.ReduceContainerGap = true;
                }
                else if (thisIndex >= 1 && !Parent.Children[thisIndex - 1].IsExpanded)
                {
                    Parent.Children[thisIndex - 1].ReduceGap = true;
                }

                // Relies on Parent.Children lining up with the model's child indexes.
                if (thisIndex < Parent.Children.Count - 1 && !Parent.Children[thisIndex + 1].IsExpanded)
                {
                    ReduceGap = true;
                }
                else if (thisIndex == Parent.Children.Count - 1) // this is last activity
                {
                    ReduceGap = true;
                }
            }
        }

        /// <summary>
        /// Keeps Children aligned with the model. An add takes the first new item and inserts its
        /// view model at NewStartingIndex. A remove drops the view model at OldStartingIndex. Any
        /// other action leaves Children unchanged.
        /// </summary>
        private void OnActivitiesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:

                    var child = (Activity)e.NewItems[0];
                    var index = e.NewStartingIndex;
                    var childViewModel = new ActivityViewModel(child, this);
                    Children.Insert(index, childViewModel);

                    // Selecting the new node publishes SelectedActivityChangedMessage, so the
                    // added activity becomes the current selection.
                    childViewModel.IsSelected = true; // select this new added activity
                    // Runs again now that the node is in Children. Its constructor ran the gap
                    // logic before the node was inserted.
                    childViewModel.ChangeGapBetweenActivities(childViewModel.IsExpanded);
                    break;

                case NotifyCollectionChangedAction.Remove:

                    var selectedActivity = e.OldStartingIndex;
                    Children.Remove(Children[selectedActivity]);
                    break;

                case NotifyCollectionChangedAction.Replace:
                    break;
            }
        }

        /// <summary>
        /// Create a new activity and add to the parent by specified operation.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="addAction">The action to add the created activity to parent activity.</param>       
        private void CreateActivity(object data, Action<Activity> addAction)
        {
            try
            {
                var userDefinedTempate = data as UserDefinedActivityTemplate;
                if (userDefinedTempate != null)
                {
                    CreateActivityWithUserDefinedTemplate(userDefinedTempate, addAction);
                }
                else
                {
                    var template = data as ActivityTemplate;
                    if (template != null)
                    {
                        CreateActivityWithTemplate(template, addAction);
                    }
                }
            }
            catch (Exception e)
            {
                _messageBoxService.Show(
                       "Error occurs when creating activity.\r\n\r\n" +
                       "Details:\r\n" + e.Message, "Create Activity", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Nothing is added when the template's type cannot be resolved.
        /// </summary>
        private void CreateActivityWithTemplate(ActivityTemplate template, Action<Activity> addToParentAction)
        {
            var activity = CreateActivityWithTemplateCore(template);

            if (activity != null)
            {
                addToParentAction(activity);

                activity.IsWorkspaceEnabled = true; // have to keep this order
            }
        }

        /// <summary>
        /// Works like CreateActivityWithTemplate, then runs the template's creation script with the
        /// new activity's name filled in. Non-empty pre- and post-execute scripts are written into
        /// the new workspace as &lt;name&gt;_pre.js and &lt;name&gt;_post.js and assigned as file
        /// paths. This path assumes the created activity is a LeafActivity.
        /// </summary>
        private void CreateActivityWithUserDefinedTemplate(UserDefinedActivityTemplate template, Action<Activity> addToParentAction)
        {
            var activity = CreateActivityWithTemplateCore(template);

            if (activity != null)
            {
                addToParentAction(activity);

                activity.IsWorkspaceEnabled = true; // have to keep this order

                // Taken from this node's activity, not the new one. If the service is missing, the
                // creation script is skipped.
                var scriptingService = Activity.GetService<IScriptingService>();

                var creationScript = UserDefinedActivityTemplateHelper.ReplacePlaceholderWithActivityName(
                                                                        template.CreationScript,
                                                                        activity.Name);
                if (scriptingService != null && !string.IsNullOrWhiteSpace(creationScript))
                {
                    scriptingService.Execute(creationScript);
                }

                if (!string.IsNullOrWhiteSpace(template.PreExecuteScript))
                {
                    string preScriptFile = Path.Combine(activity.Workspace, activity.Name + "_pre.js");
                    System.IO.File.WriteAllText(preScriptFile, template.PreExecuteScript);
                    ((LeafActivity)activity).PreExecuteScript = preScriptFile;
                }

                if (!string.IsNullOrWhiteSpace(template.PostExecuteScript))
                {
                    string postScriptFile = Path.Combine(activity.Workspace, activity.Name + "_post.js");
                    System.IO.File.WriteAllText(postScriptFile, template.PostExecuteScript);
                    ((LeafActivity)activity).PostExecuteScript = postScriptFile;
                }

            }
        }

        /// <summary>
        /// Builds the type name by replacing "GeniEActivity" in GeniEActivity's assembly-qualified
        /// name with the template's BaseType. This means the target type must share that namespace
        /// and assembly. Type.GetType returns null for an unknown name, and the method then returns
        /// null.
        /// </summary>
        private Activity CreateActivityWithTemplateCore(ActivityTemplate template)
        {
            var objectFactory = Activity.GetService<IObjectFactory>();

            string geniEActivityTypeFullName = typeof(GeniEActivity).AssemblyQualifiedName;

            string activityName = GetNewActivityName(template.NewInstanceName);

            Activity newActivity = null;
            Type activityType = Type.GetType(geniEActivityTypeFullName.Replace("GeniEActivity", template.BaseType));
            if (activityType != null)
            {
                newActivity = objectFactory.CreateObject(activityType, activityName) as Activity;
            }

            return newActivity;
        }

        /// <summary>
        /// The name is the scripting service's suggested variable name for the template's instance
        /// name.
        /// </summary>
        private string GetNewActivityName(string newInstanceName)
        {
            return Activity.GetService<IScriptingService>().SuggestVariableName(newInstanceName);
        }

        /// <summary>
        /// Resets status without the flag used by ResetStatus, first on this node if it is a
        /// container, then on every composite ancestor up to the top. Leaf activities are not reset
        /// here.
        /// </summary>
        private void ResetRunningStatus()
        {
            if (Activity is CompositeActivity)
            {
                Activity.ResetStatus(false);
            }

            CompositeActivity parentActivity = Activity.GetRelationalParent<CompositeActivity>();

            while (parentActivity != null)
            {
                parentActivity.ResetStatus(false);
                parentActivity = parentActivity.GetRelationalParent<CompositeActivity>();
            }
        }
    }
}
