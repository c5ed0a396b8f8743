/*
 * Lets the user pick which activities of a composite activity to run now or to hold as a pending
 * task. The choices live in a tri-state tree rooted at the composite. Without an initial task
 * every enabled node starts checked; with one, the leaves it recorded are checked again and their
 * ancestors follow. Hold replaces the initial task, while Run does so only after its options
 * dialog is accepted. Both turn the checked and partially checked nodes into execution data keyed
 * by activity Uid.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Input;

    using GALDALOR.BRIX.Explorer;
    using OBBEBEX.Sigma.ApplicationCore;
    using GALDALOR.Belvara.Manager.Common;
    using GALDALOR.Belvara.Manager.Model;
    using GALDALOR.Belvara.Manager.Model.Activities;
    using GALDALOR.Belvara.Manager.Presentation.Core;

    public class SelectActivityViewModel : ViewModelBase
    {
        private readonly CompositeActivity _activity;

        private readonly Task _initialTask;

        private readonly TriStateActivityTreeItem _rootNode;

        private ICommand _runCommand;

        private ICommand _holdCommand;

        private ICommand _cancelCommand;

        public SelectActivityViewModel(CompositeActivity activity, Task initialTask = null)
        {
            _activity = activity;
            _initialTask = initialTask;

            _rootNode = new TriStateActivityTreeItem(null, _activity);
            
            Initialize(initialTask);
        }

        public event EventHandler RequestClose;

        public override string Title
        {
            get
            {
                return "Select activities";
            }
        }

        public IList<TriStateActivityTreeItem> RootNodes
        {
            // Returns a new one-item list holding the single root on every read.
            get { return new List<TriStateActivityTreeItem> { _rootNode }; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set
            {
                SetValue(ref _description, value, () => Description);
            }
        }

        public ICommand RunCommand
        {
            get { return _runCommand ?? (_runCommand = new DelegateCommand(Run, CanRun)); }
        }

        public ICommand HoldCommand
        {
            get { return _holdCommand ?? (_holdCommand = new DelegateCommand(Hold, CanHold)); }
        }

        public ICommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new DelegateCommand(Cancel, CanCancel)); }
        }

        private bool CanRun()
        {
            // Enabled while the root is checked or partial (null), so only a fully unchecked tree
            // disables Run; Hold uses the same rule.
            return _rootNode.IsChecked != false;
        }

        private void Run()
        {
            // The view closes before the run options dialog appears, so declining that dialog ends
            // with nothing run and the initial task kept.
            Close();

            if (!RunActivityHelper.ShowRunOptionDialog(_activity))
            { 
                return;
            }

            if (_initialTask != null)
            {
                ServiceContainer.Current.Resolve<ITaskExecutionService>().DeleteTask(_initialTask.Id);
            }

            _activity.RunInternal(true, PrepareExecutionData(), Description);
        }

        private bool CanHold()
        {
            return _rootNode.IsChecked != false;
        }

        private void Hold()
        {
            Close();
            if (_initialTask != null)
            {
                ServiceContainer.Current.Resolve<ITaskExecutionService>().DeleteTask(_initialTask.Id);
            }
            _activity.CreatePendingTask(true, PrepareExecutionData(), Description);
        }

        private bool CanCancel()
        {
            return true;
        }

        private void Cancel()
        {
            Close();
        }

        private void Close()
        {
            EventHandler handler = RequestClose;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private void Initialize(Task initialTask)
        {
            // Assigned to the field directly, so no change notification is raised during
            // construction.
            _description = initialTask == null ? _activity.Description : initialTask.Description;

            if (initialTask == null)
            {
                // Checking the root cascades to every enabled descendant.
                _rootNode.IsChecked = true;
                return;
            }

            // Only leaves are matched against the task's execution data. Composites take their
            // state from their children as each leaf is checked.
            foreach (var activityNode in _rootNode.AsDepthFirstEnumerable(x => x.Children).Where(x => x.Activity is LeafActivity))
            {
                if (initialTask.ExecutionData.ContainsKey(activityNode.Activity.Uid))
                {
                    activityNode.IsChecked = true;
                }
            }
        }

        private IDictionary<Guid, ActivityExecutionData> PrepareExecutionData()
        {
            // Includes every node that is checked or partial, composites and the root among them.
            // IsLoggingCommands is true only for a fully checked node whose parent is not fully
            // checked, which is the top of each checked subtree. For example, with a partial root
            // and a checked composite A over checked leaves a1 and a2, A logs while the root, a1
            // and a2 do not.
            return _rootNode.AsDepthFirstEnumerable(node => node.Children)
                .Where(node => node.IsChecked != false)
                .ToDictionary(node => node.Activity.Uid, node =>
                    {
                        var result = new ActivityExecutionData(node.Activity.Uid); 

                        result.IsLoggingCommands = node.IsChecked == true && (node.Parent == null || node.Parent.IsChecked != true);

                        return result; 
                    });
        }
    }
}
