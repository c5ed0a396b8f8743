/*
 * Code-behind for a panel with three drop targets, the Run, Select and Hold areas, which accept
 * dragged activities (an ActivityViewModel under one data format) or held tasks (a Task dragged
 * from the tasks grid under another format). Each area follows the same cycle: on enter, its
 * background is highlighted if the payload is acceptable; on drag over, the effect is set to Move
 * or None; on leave or drop, the normal brush is restored. Dropping on Run starts an activity, or
 * resumes a held task after deleting it. Dropping on Select opens a modal dialog for a composite
 * activity, and dropping on Hold creates a pending task. The grid's mouse-down records a start
 * point, and mouse-move compares against it before starting a held-task drag.
 */
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using CompositeActivity = GALDALOR.Belvara.Manager.Model.Activities.CompositeActivity;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for ActivityRunManagerView.xaml
    /// </summary>
    public partial class ActivityRunManagerView : UserControl
    {
        /// <summary>
        /// Data format key under which dragged activities arrive; GetDraggedActivity only yields a
        /// result when the payload stored under it is an ActivityViewModel.
        /// </summary>
        private const string DragActivityFormat = "SMTB_02";
        /// <summary>
        /// Format key shared by the drag started in TasksGrid_OnPreviewMouseMove and by
        /// GetDraggedTask, so both must use this same constant for held tasks to be recognised.
        /// </summary>
        private const string DragHoldTaskFormat = "dragHoldTask";
        /// <summary>
        /// Resource keys for the highlight brush and each area's normal background, looked up once
        /// in the constructor.
        /// </summary>
        private const string DropAreaHighlightBrush = "DropAreaHighlightBrush";
        private const string RunAreaNormalBackground = "RunAreaNormalBackground";
        private const string SelectAreaNormalBackground = "SelectAreaNormalBackground";
        private const string HoldAreaNormalBackground = "HoldAreaNormalBackground";

        /// <summary>
        /// Resolved once from the service container; here it is only used to delete a held task
        /// when that task is dropped on the Run area.
        /// </summary>
        private readonly ITaskExecutionService _taskExecutionService;
        private readonly SolidColorBrush _dropAreaHighlightBrush;
        private readonly SolidColorBrush _runAreaNormalBackground;
        private readonly SolidColorBrush _selectAreaNormalBackground;
        private readonly SolidColorBrush _holdAreaNormalBackground;
        /// <summary>
        /// Window-relative position (GetPosition(null)) of the last left-button press in the tasks
        /// grid, used by the mouse-move handler to measure drag distance.
        /// </summary>
        private Point _startPoint = new Point();

        public ActivityRunManagerView()
        {
            this.InitializeComponent();
            // InitializeComponent must run first so the control's XAML resources can be found;
            // FindResource throws when a key is missing, and the cast requires each resource to be
            // a SolidColorBrush.
            this._dropAreaHighlightBrush = (SolidColorBrush)this.FindResource(DropAreaHighlightBrush);
            this._runAreaNormalBackground = (SolidColorBrush)this.FindResource(RunAreaNormalBackground);
            this._selectAreaNormalBackground = (SolidColorBrush)this.FindResource(SelectAreaNormalBackground);
            this._holdAreaNormalBackground = (SolidColorBrush)this.FindResource(HoldAreaNormalBackground);
            this._taskExecutionService = ServiceContainer.Current.Resolve<ITaskExecutionService>();
        }

        /// <summary>
        /// Opens a 400x500 modal window centred on the main window; ShowDialog blocks until it
        /// closes. initialTask is passed to the view model when the dialog is opened from a held
        /// task rather than from an activity.
        /// </summary>
        private static void ShowSelectActivityView(CompositeActivity compositeActivity, Task initialTask = null)
        {
            var view = new SelectActivityView
            {
                Width = 400,
                Height = 500,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Owner = Application.Current.MainWindow,
                ShowInTaskbar = false
            };
            SelectActivityViewModel viewModel = new SelectActivityViewModel(compositeActivity, initialTask);
            view.DataContext = viewModel;
            view.ShowDialog();
        }
        /// <summary>
        /// Checks current itself first, then walks up the visual tree; it returns the first element
        /// of type T, or null once the root is passed.
        /// </summary>
        private static T FindAncestor<T>(DependencyObject current)
            where T : DependencyObject
        {
            do
            {
                if (current is T)
                {
                    return (T)current;
                }
                current = VisualTreeHelper.GetParent(current);
            } while (current != null);
            return null;
        }

        /// <summary>
        /// Returns null when the activity format is absent or its payload is not an
        /// ActivityViewModel; otherwise returns the wrapped Activity.
        /// </summary>
        private static Activity GetDraggedActivity(DragEventArgs e)
        {
            Activity activity = null;
            if (e.Data.GetDataPresent(DragActivityFormat))
            {
                var av = e.Data.GetData(DragActivityFormat) as ActivityViewModel;
                if (av != null)
                {
                    activity = av.Activity;
                }
            }

            return activity;
        }

        /// <summary>
        /// Returns null when the held-task format is absent or its payload is not a Task.
        /// </summary>
        private static Task GetDraggedTask(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DragHoldTaskFormat))
            {
                return e.Data.GetData(DragHoldTaskFormat) as Task;
            }

            return null;
        }
        private static bool AcceptDataToRunArea(DragEventArgs e)
        {
            var activity = GetDraggedActivity(e);
            // && binds tighter than ||, so this accepts a runnable activity or any held task. For
            // example, a held task whose owner is no longer active is still accepted here,
            // although the Select area would reject it.
            return activity != null && activity.CanRun() || GetDraggedTask(e) != null;
        }

        //Select 区域可选择要运行的活动区
        private static bool AcceptDataToSelectArea(DragEventArgs e)
        {
            // If an activity is present, only the activity is judged and the task format is not
            // consulted. Accepted payloads are runnable composite activities, or held tasks whose
            // owner is a composite activity that is active.
            bool accept = false;
            var activity = GetDraggedActivity(e);
            if (activity != null)
            {
                accept = activity is CompositeActivity && activity.CanRun();
            }
            else
            {
                var task = GetDraggedTask(e);
                if (task != null)
                {
                    accept = task.Owner is CompositeActivity && task.Owner.IsActive;
                }
            }

            return accept;
        }

        /// <summary>
        /// Only runnable activities are accepted; a held task dragged from the grid is refused, so
        /// it cannot be held a second time.
        /// </summary>
        private static bool AcceptDataToHoldArea(DragEventArgs e)
        {
            var activity = GetDraggedActivity(e);
            return activity != null && activity.CanRun();
        }
        /// <summary>
        /// Run 区域
        /// </summary>
        private void PreviewDragEnterRunArea(object sender, DragEventArgs e)
        {
            if (AcceptDataToRunArea(e))
            {
                RunArea.Background = _dropAreaHighlightBrush;
            }

            e.Handled = true;
        }
        private void PreviewDragOverRunArea(object sender, DragEventArgs e)
        {
            // Re-evaluated on every drag-over, so the cursor shows Move only while the payload is
            // acceptable to this area.
            e.Effects = AcceptDataToRunArea(e) ? DragDropEffects.Move : DragDropEffects.None;
            e.Handled = true;
        }
        private void PreviewDragLeaveRunArea(object sender, DragEventArgs e)
        {
            // Restores the normal colour when the drag leaves, undoing any highlight applied on
            // enter.
            RunArea.Background = _runAreaNormalBackground;
        }
        private void OnDropToRunArea(object sender, DragEventArgs e)
        {
            // The highlight is reset before any branching, so every exit path below, including the
            // early return, leaves the area in its normal colour.
            RunArea.Background = _runAreaNormalBackground;
            var task = GetDraggedTask(e);
            // A held task takes precedence over an activity payload.
            if (task != null)
            {
                //如果是 Hold 的一个 CompositeActivity 任务，则 Run 它里面的活动
                if (task.Owner is CompositeActivity)
                {
                    // For a composite owner, the run-option dialog must return true; if it is
                    // cancelled, the method returns before DeleteTask, so the held task stays in
                    // place.
                    if (!RunActivityHelper.ShowRunOptionDialog(task.Owner as CompositeActivity))
                        return;
                }
                // Owner, execution data and description are read before the task is deleted, so
                // the run reuses the held task's settings and description after the task record is
                // gone.
                Activity taskActivity = task.Owner;
                var executionData = task.ExecutionData;
                var parameter = task.Description;
                _taskExecutionService.DeleteTask(task.Id); //Run 后 task 仍存在，需要删除 Hold 
                taskActivity.RunInternal(true, executionData, parameter);
            }
            else
            {
                Activity activity = GetDraggedActivity(e);
                if (activity != null)
                {
                    // A freshly dragged activity is started through RunActivityHelper with no held
                    // settings.
                    RunActivityHelper.Run(activity);
                }
            }
        }
        /// <summary>
        /// Select 区域
        /// </summary>
        private void PreviewDragEnterSelectArea(object sender, DragEventArgs e)
        {
            if (AcceptDataToSelectArea(e))
            {
                SelectArea.Background = _dropAreaHighlightBrush;
            }
            e.Handled = true;
        }
        private void PreviewDragOverSelectArea(object sender, DragEventArgs e)
        {
            e.Effects = AcceptDataToSelectArea(e) ? DragDropEffects.Move : DragDropEffects.None;
            e.Handled = true;
        }
        private void PreviewDragLeaveSelectArea(object sender, DragEventArgs e)
        {
            SelectArea.Background = _selectAreaNormalBackground;
        }
        private void OnDropToSelectArea(object sender, DragEventArgs e)
        {
            // Held tasks whose owner is not composite are ignored; for composite owners, the task
            // is passed along so the dialog starts from it.
            SelectArea.Background = _selectAreaNormalBackground;
            var task = GetDraggedTask(e);
            if (task != null)
            {
                if (task.Owner is CompositeActivity activity)
                {
                    ShowSelectActivityView(activity, task);
                }
            }
            else
            {
                // A non-composite activity casts to null and nothing opens.
                var activity = GetDraggedActivity(e) as CompositeActivity;
                if (activity != null)
                {
                    ShowSelectActivityView(activity);
                }
            }
        }
        /// <summary>
        /// Hold 区域
        /// </summary>
        private void PreviewDragEnterHoldArea(object sender, DragEventArgs e)
        {
            if (AcceptDataToHoldArea(e))
            {
                // Highlights only when AcceptDataToHoldArea allows the payload; otherwise the
                // background is left as it is.
                HoldArea.Background = _dropAreaHighlightBrush;
            }
        }
        private void PreviewDragOverHoldArea(object sender, DragEventArgs e)
        {
            e.Effects = AcceptDataToHoldArea(e) ? DragDropEffects.Move : DragDropEffects.None;
            e.Handled = true;
        }
        private void PreviewDragLeaveHoldArea(object sender, DragEventArgs e)
        {
            HoldArea.Background = _holdAreaNormalBackground;
        }
        /// <summary>
        /// 生成 Hold Task
        /// </summary>
        private void OnDropToHoldArea(object sender, DragEventArgs e)
        {
            HoldArea.Background = _holdAreaNormalBackground;
            var act = GetDraggedActivity(e);
            if (act != null)
            {
                // One fresh ActivityExecutionData is created for each Uid returned by
                // GetAllActivityProperties. ToDictionary throws on a duplicate Uid, and the
                // indexer below throws if the dragged activity's own Uid is not among those
                // returned.
                Dictionary<Guid, ActivityExecutionData> draggedActExecutionDataDictionary = act.GetAllActivityProperties<Guid>(x => x.Uid).ToDictionary(x => x, x => new ActivityExecutionData(x));
                draggedActExecutionDataDictionary[act.Uid].IsLoggingCommands = true;   // IsLoggingCommands 为true, 作为批处理模式的标识

                // The dictionary with the flagged root entry becomes the pending task's
                // per-activity execution data.
                act.CreatePendingTask(true, draggedActExecutionDataDictionary);
            }
        }
        /// <summary>
        /// hold tasks grid 的行拖拽处理
        /// </summary>
        private void TasksGrid_OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Only the start point is recorded here; the drag itself begins in the mouse-move
            // handler.
            _startPoint = e.GetPosition(null);
        }

        private void TasksGrid_OnPreviewMouseMove(object sender, MouseEventArgs e)
        {
            var mousePos = e.GetPosition(null);
            // The difference is computed on every move but only matters while the left button is
            // held.
            var diff = _startPoint - mousePos;
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // The drag begins once either axis exceeds the system minimum. For example, with
                // both minimums at 4, moving from (100,100) to (102,107) gives diff (-2,-7); since
                // |-7| > 4, the drag starts.
                if (Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance
                    || Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance)
                {
                    // Get the dragged DataGridRow
                    var row = FindAncestor<DataGridRow>((DependencyObject)e.OriginalSource);
                    // Presses outside a row, such as on a header or empty space, never start a
                    // drag.
                    if (row == null) return;

                    var task = TasksGrid.ItemContainerGenerator.ItemFromContainer(row) as Task;
                    // Only tasks in Hold status can be dragged out of the grid.
                    if (task == null || task.Status != TaskStatus.Hold) return;

                    // Initialize the drag & drop operation
                    DataObject dragData = new DataObject(DragHoldTaskFormat, task);
                    // DoDragDrop blocks until the drop finishes; the task placed under
                    // DragHoldTaskFormat is what GetDraggedTask reads in the drop areas.
                    DragDrop.DoDragDrop(row, dragData, DragDropEffects.Move);
                }
            }
        }
    }
}
