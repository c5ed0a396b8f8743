/*
 * Mirrors the task list held by the task execution service. It rebuilds the whole list on
 * task-added and task-deleted messages rather than patching it. The abort and delete commands are
 * enabled by the selected task's status. Status-change messages re-raise HasTaskRunning and Icon,
 * and requery the commands when the selected task is the one affected. The processor count is
 * written both to the service and to the saved options.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public sealed class ActivityRunManagerViewModel : ToolViewModel
    {
        private readonly IEventAggregator _eventAggregator;
        private readonly IOptionsService _optionsService;
        private readonly ITaskExecutionService _taskExecutionService;
        private readonly ObservableRangeCollection<Task> _tasks;
        private ICommand _abortCommand;
        private ICommand _deleteCommand;
        private Task _selectedTask;

        public ActivityRunManagerViewModel(ITaskExecutionService taskExecutionService, IOptionsService optionsService,
            IEventAggregator eventAggregator)
        {
            _taskExecutionService = taskExecutionService;
            _optionsService = optionsService;
            _eventAggregator = eventAggregator;

            // The service is dereferenced here without a check, so unlike the event aggregator it
            // cannot be null.
            _tasks = new ObservableRangeCollection<Task>(_taskExecutionService.GetTasks());
        
            if (eventAggregator != null)
			{
				eventAggregator.Subscribe<TaskAddedMessage>(HandleTaskAdded);
				eventAggregator.Subscribe<TaskDeletedMessage>(HandleTaskDeleted);
				eventAggregator.Subscribe<TaskStatusChangedMessage>(HandleTaskStatusChanged); 
			}
            Title = "Activity Run Manager";
        }

        public ICommand AbortCommand
        {
            // The command is created once on first read. CanAbort is re-evaluated whenever WPF
            // requeries commands.
            get { return _abortCommand ?? (_abortCommand = new DelegateCommand(Abort, CanAbort)); }
        }

        public ICommand DeleteCommand
        {
            get { return _deleteCommand ?? (_deleteCommand = new DelegateCommand(Delete, CanDelete)); }
        }

        /// <summary>
        /// Computed from the local list on each read. Bindings learn of a change only through the
        /// notification raised in HandleTaskStatusChanged.
        /// </summary>
        public bool HasTaskRunning
        {
            get { return _tasks.Any(t => t.Status == TaskStatus.Running); }
        }

        public override ImageSource Icon
        {
            get
            {
                // The coloured icon shows while any task runs, the gray one otherwise.
                return HasTaskRunning
                    ? IconProvider.GetIcon("GALDALOR.Belvara.Manager.Presentation.Controls", "ActivityRunManagerView")
                    : IconProvider.GetIcon("GALDALOR.Belvara.Manager.Presentation.Controls", "ActivityRunManagerView_gray");
            }
        }

        public int NumberOfProcessors
        {
            get { return _taskExecutionService.NumberOfProcessors; }
            set
            {
                // An unchanged value returns early, so the options are not rewritten. Otherwise
                // the service is updated first, then the options are retrieved, changed and saved
                // to persist the count.
                if (_taskExecutionService.NumberOfProcessors == value)
                    return;

                _taskExecutionService.NumberOfProcessors = value;
				Options options = _optionsService.Retrieve();
                options.NumberOfProcessors = value;
                _optionsService.Save(options);
            }
        }

        public IEnumerable<int> PossibleProcessorCounts
        {
            // Always offers 1 to 16, whatever the machine has.
            get { return Enumerable.Range(1, 16); }
        }

        public Task SelectedTask
        {
            get
            {
                return _selectedTask;
            }
            set
            {
                SetValue(ref _selectedTask, value, () => SelectedTask);
            }
        }

        public ObservableRangeCollection<Task> Tasks
        {
            get
            {
                return _tasks;
            }
        }

        public override string Uid
        {
            get { return "activityRunManager"; }
        }

        private void Abort()
        {
            if (_selectedTask != null)
            {
                _selectedTask.Abort();
            }
        }

        /// <summary>
        /// Abort and Delete exclude each other: a running task can only be aborted, any other
        /// status can only be deleted, and with no selection neither is enabled.
        /// </summary>
        private bool CanAbort()
        {
            return _selectedTask != null && _selectedTask.Status == TaskStatus.Running;
        }

        private bool CanDelete()
        {
            return _selectedTask != null && _selectedTask.Status != TaskStatus.Running;
        }

        private void Delete()
        {
            if (_selectedTask != null)
            {
                // Only the service is told here. The local list changes when a TaskDeletedMessage
                // arrives and HandleTaskDeleted rebuilds it.
                _taskExecutionService.DeleteTask(_selectedTask.Id);
            }
        }

        private void HandleTaskAdded(TaskAddedMessage message)
        {
            _tasks.ReplaceRange(_taskExecutionService.GetTasks());
            // The newly added task becomes the selection.
            SelectedTask = message.Task;
        }

        private void HandleTaskDeleted(TaskDeletedMessage message)
        {
            _tasks.ReplaceRange(_taskExecutionService.GetTasks());
            // After a deletion the selection moves to the first remaining task, or to null when
            // the list is empty.
            SelectedTask = _tasks.FirstOrDefault();
        }

        private void HandleTaskStatusChanged(TaskStatusChangedMessage message)
        {
            RaisePropertyChanged(() => HasTaskRunning);
            RaisePropertyChanged(() => Icon);

            // CommandManager.InvalidateRequerySuggested makes WPF call CanAbort and CanDelete
            // again. It is needed only when the selected task's status changed, since only that
            // status feeds those checks.
            if (SelectedTask != null && message.TaskId == SelectedTask.Id)
            {
                CommandManager.InvalidateRequerySuggested();
            }
        }
    }
}
