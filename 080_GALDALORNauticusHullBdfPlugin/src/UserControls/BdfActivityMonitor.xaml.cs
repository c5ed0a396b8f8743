/*
 * Runs the window that lists analysis activity rows from its view model, lets the user start or
 * abort a run, reconfigure the activities, pick rows with the number keys, and open a context menu
 * for each activity that opens output files or edits analysis settings. Aborting sets a wait
 * cursor and subscribes to the view model's PropertyChanged, and the handler restores the cursor
 * and unsubscribes once IsRunning turns false. Closing while a run is active is cancelled, the
 * abort is awaited, and then Close is issued again with _closeConfirmed set so that the second
 * Closing event goes through. Context menus are built fresh on each right-click from paths derived
 * from the analysis.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using static GALDALOR.Nauticus.Hull.BdfPlugin.Helpers.Enums;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;
using GALDALOR.Nauticus.Hull.BdfPlugin.ViewModels;
using DynamicGeometry;
using Grid = System.Windows.Controls.Grid;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.UserControls;

public partial class BdfActivityMonitor
{
    /// <summary>
    /// The analysis supplies folder paths and the analysis type for the context menus, and the
    /// settings dialogs write their results back into it.
    /// </summary>
    private readonly BDFAnalysis _analysis;
    /// <summary>
    /// Set only after a close-triggered abort has finished, so the Close() reissued from the
    /// Closing handler is not cancelled a second time.
    /// </summary>
    private bool _closeConfirmed;

    public BdfActivityMonitor(BdfActivityMonitorViewModel viewModel, BDFAnalysis analysis)
    {
        InitializeComponent();

        DataContext = viewModel;
        _analysis = analysis;
        Closing += BdfActivityMonitor_Closing;

        // Hidden at construction, and nothing in this class makes it visible again.
        RunInParallelCheckBox.Visibility = Visibility.Collapsed;
    }

    /// <remarks>
    /// We abort and clean up on window closing. Closing is blocked until the abort has completed, so that the user
    /// cannot start a new analysis in this same window while the abort process is still in progress.
    /// </remarks>
    private async void BdfActivityMonitor_Closing(object sender, CancelEventArgs e)
    {
        // This is the second pass through the handler, after abort-and-close; returning leaves
        // e.Cancel false, so the window closes.
        if (_closeConfirmed)
        {
            return;
        }

        // Nothing is running, so the close goes ahead without an abort.
        if (DataContext is not BdfActivityMonitorViewModel viewModel || !viewModel.IsRunning)
        {
            return;
        }

        // Abort is asynchronous, so the dialog may still be open even after Abort has been called, so we need
        // to block it to avoid races if the user starts a new analysis.
        e.Cancel = true;
        // e.Cancel must be set before the first await, because an async void handler returns to
        // WPF at that await and the cancel flag is read then.
        try
        {
            await AbortAsync();
        }
        finally
        {
            // The finally block makes the window close even when the abort throws; the flag makes
            // the nested Closing event raised by Close() return early.
            _closeConfirmed = true;
            Close();
        }
    }

    /// <summary>
    /// One button toggles between the two actions: abort if a run is active, otherwise start one.
    /// </summary>
    private async void StartOrAbortButton_Click(object sender, RoutedEventArgs e)
    {
        try
        {
            if (DataContext is BdfActivityMonitorViewModel viewModel)
            {
                if (viewModel.IsRunning)
                {
                    await AbortAsync();
                }
                else
                {
                    await viewModel.Start();
                }
            }
        }
        catch (Exception ex)
        {
            // AbortAsync may already have set the wait cursor, so it is cleared before the error
            // box is shown.
            Mouse.OverrideCursor = null;
            MessageBox.Show("An error occurred: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }

    /// <summary>
    /// Does nothing when no run is active. The wait cursor stays until OnViewModelPropertyChanged
    /// sees IsRunning become false, which can happen after Cancel returns.
    /// </summary>
    private async Task AbortAsync()
    {
        if (DataContext is not BdfActivityMonitorViewModel viewModel)
        {
            return;
        }

        if (viewModel.IsRunning)
        {
            Mouse.OverrideCursor = Cursors.Wait;
            // Subscribing before awaiting Cancel means an IsRunning change raised during the
            // cancel is not missed.
            viewModel.PropertyChanged += OnViewModelPropertyChanged;
            await viewModel.Cancel();
        }
    }

    /// <summary>
    /// Ignores other properties and any change to IsRunning true; it unsubscribes itself so that
    /// later runs do not touch the cursor.
    /// </summary>
    private void OnViewModelPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(BdfActivityMonitorViewModel.IsRunning))
        {
            if (sender is BdfActivityMonitorViewModel { IsRunning: false } vm)
            {
                Mouse.OverrideCursor = null;
                vm.PropertyChanged -= OnViewModelPropertyChanged;
            }
        }
    }

    /// <summary>
    /// Closing afterwards raises Closing, which aborts again only if the view model still reports
    /// that it is running.
    /// </summary>
    private async void CancelButton_Click(object sender, RoutedEventArgs e)
    {
        try
        {
            await AbortAsync();
            Close();
        }
        catch (Exception ex)
        {
            Mouse.OverrideCursor = null;
            MessageBox.Show("An error occurred: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }

    /// <summary>
    /// Reconfiguring is refused while running; when idle, the dialog gets a copy of the current
    /// activity list, made by ToArray.
    /// </summary>
    private void ReconfigureActivitiesButton_Click(object sender, RoutedEventArgs e)
    {
        if (DataContext is not BdfActivityMonitorViewModel viewModel)
        {
            return;
        }

        if (viewModel.IsRunning)
        {
            MessageBox.Show(
                "Cannot reconfigure activities while analyses are running. Cancel or wait for completion first.",
                "Reconfigure Activities",
                MessageBoxButton.OK,
                MessageBoxImage.Information);
            return;
        }

        var dialog = new ReconfigureActivitiesDialog(_analysis, viewModel.Activities.ToArray()) { Owner = this };
        // ShowDialog returns bool?, so only an explicit OK (true) applies the five selection
        // flags.
        if (dialog.ShowDialog() == true)
        {
            viewModel.ReconfigureActivities(
                dialog.Selection.ApplyLocalLoadsSelected,
                dialog.Selection.SydevoSelected,
                dialog.Selection.WriteBdfSelected,
                dialog.Selection.AnalysisSelected,
                dialog.Selection.IsTensionCompressionAnalysis
            );
        }
    }

    /// <summary>
    /// Keys 1 to 4, on the main row or the numpad, map to rows 0 to 3. For example, Ctrl+2 toggles
    /// row 1 and leaves the others alone, while a plain 3 selects row 2 and clears every other row.
    /// </summary>
    private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Ignore keyboard shortcuts while typing in a text box
        if (e.OriginalSource is System.Windows.Controls.TextBox || e.OriginalSource is System.Windows.Controls.Primitives.TextBoxBase)
        {
            return;
        }

        int? rowIndex = null;

        switch (e.Key)
        {
            case Key.D1 or Key.NumPad1:
                rowIndex = 0;
                break;
            case Key.D2 or Key.NumPad2:
                rowIndex = 1;
                break;
            case Key.D3 or Key.NumPad3:
                rowIndex = 2;
                break;
            case Key.D4 or Key.NumPad4:
                rowIndex = 3;
                break;
        }

        var viewModel = DataContext as BdfActivityMonitorViewModel;
        // Unmapped keys leave rowIndex null. A key beyond the list is ignored, for example 4 when
        // there are three rows.
        if (viewModel == null || rowIndex == null || rowIndex >= viewModel.Activities.Count)
        {
            return;
        }

        var isCtrlDown = (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;
        var item = viewModel.Activities[rowIndex.Value];

        if (!item.CanSelect)
        {
            return;
        }

        // Multi-select toggle: only toggle the selected row, keep others unchanged
        if (isCtrlDown)
        {
            item.IsSelected = !item.IsSelected;
        }
        // Single selection: deselect all except the selected one
        else
        {
            for (var i = 0; i < viewModel.Activities.Count; i++)
            {
                // Rows that cannot be selected end up deselected even when they are not the target
                // row.
                viewModel.Activities[i].IsSelected = viewModel.Activities[i].CanSelect && i == rowIndex.Value;
            }
        }

        // The key is marked handled only when a selection was applied, so other keys still reach
        // the window's normal handling.
        e.Handled = true;
    }

    /// <summary>
    /// The local-loads row is recognised by its title containing the phrase, not by its Activity
    /// value.
    /// </summary>
    private void DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
        if (sender is System.Windows.Controls.DataGrid dataGrid)
        {
            // Double click on the local loads activity
            if (dataGrid.SelectedItem is BDFActivityItem { Title: string title } && title.Contains("Apply local loads"))
            {
                // Open in dialog
                if (DataContext is BdfActivityMonitorViewModel viewModel)
                {
                    viewModel.OpenLocalLoadsDialog();
                }
            }
        }
    }

    /// <summary>
    /// OriginalSource is usually an element inside a cell, so the code walks up the visual tree to
    /// the containing row; the walk ends at null when the click was outside any row.
    /// </summary>
    private void DataGrid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
    {
        if (sender is not System.Windows.Controls.DataGrid dataGrid)
        {
            return;
        }

        // Find the row that was right-clicked
        DependencyObject? dependencyObject = e.OriginalSource as DependencyObject;
        while (dependencyObject != null && dependencyObject is not DataGridRow)
        {
            dependencyObject = VisualTreeHelper.GetParent(dependencyObject);
        }

        if (dependencyObject is not DataGridRow { Item: BDFActivityItem activityItem } row)
        {
            return;
        }

        if (!activityItem.CanSelect)
        {
            return;
        }

        // Activity values not listed here get no menu, and the event stays unhandled.
        switch (activityItem.Activity)
        {
            case BDFActivityItem.ActivityEnum.ApplyLocalLoads:
                ShowApplyLocalLoadsContextMenu(dataGrid);
                e.Handled = true;
                break;
            case BDFActivityItem.ActivityEnum.RunSYDEVO:
                ShowHullGirderLoadAdjusterContextMenu(dataGrid);
                e.Handled = true;
                break;
            case BDFActivityItem.ActivityEnum.WriteBDF:
                ShowWriteBdfContextMenu(dataGrid);
                e.Handled = true;
                break;
            case BDFActivityItem.ActivityEnum.RunSestra:
                ShowStructuralAnalysisContextMenu(dataGrid);
                e.Handled = true;
                break;
        }
    }

    /// <summary>
    /// Each menu is created on demand, placed on the grid, and shown by setting IsOpen.
    /// </summary>
    private void ShowApplyLocalLoadsContextMenu(System.Windows.Controls.DataGrid dataGrid)
    {
        var contextMenu = new ContextMenu
        {
            PlacementTarget = dataGrid
        };

        var evaluateLocalLoadsItem = new MenuItem { Header = "Apply local loads..." };
        evaluateLocalLoadsItem.Click += (_, _) =>
        {
            if (DataContext is BdfActivityMonitorViewModel viewModel)
            {
                viewModel.OpenLocalLoadsDialog();
            }
        };
        contextMenu.Items.Add(evaluateLocalLoadsItem);

        contextMenu.IsOpen = true;
    }

    private void ShowHullGirderLoadAdjusterContextMenu(System.Windows.Controls.DataGrid dataGrid)
    {
        // Resolves a file name inside the analysis's SYDEVO directory.
        string ExpandSydevoPath(string fileName) =>
            Path.Combine(SYDEVOHelper.GetSydevoDirectoryPath(_analysis), fileName);

        var contextMenu = new ContextMenu
        {
            PlacementTarget = dataGrid
        };

        // Each entry is disabled when its file does not exist at the moment the menu opens (see
        // CreateMenuItem).
        contextMenu.Items.Add(CreateMenuItem(ExpandSydevoPath("log_sydevo.txt"), isOutputFile: true));
        contextMenu.Items.Add(CreateMenuItem(ExpandSydevoPath("sydevo_analysis.xlsm"), isOutputFile: true));

        contextMenu.IsOpen = true;
    }

    private void ShowWriteBdfContextMenu(System.Windows.Controls.DataGrid dataGrid)
    {
        var contextMenu = new ContextMenu
        {
            PlacementTarget = dataGrid
        };

        var openFolderItem = new MenuItem { Header = "Open output folder" };
        openFolderItem.Click += (_, _) =>
        {
            // The path is computed when the item is clicked. If the file exists, Explorer opens
            // with the file selected; otherwise the containing folder is opened if it exists;
            // otherwise nothing happens.
            var destinationPath = BdfUpdater.GetDestinationPath(_analysis);
            var directory = Path.GetDirectoryName(destinationPath);
            if (File.Exists(destinationPath))
            {
                Process.Start("explorer.exe", $"/select,\"{destinationPath}\"");
            }
            else if (Directory.Exists(directory))
            {
                var psi = new ProcessStartInfo
                {
                    FileName = directory,
                    UseShellExecute = true
                };
                Process.Start(psi);
            }
        };
        // Check if folder exists before enabling
        openFolderItem.IsEnabled = Directory.Exists(_analysis.GetFolderPath());

        contextMenu.Items.Add(openFolderItem);
        contextMenu.IsOpen = true;
    }

    private void ShowStructuralAnalysisContextMenu(System.Windows.Controls.DataGrid dataGrid)
    {
        string ExpandSestraPath(string fileName) =>
            Path.Combine(SestraHelper.GetSestraDirectoryPath(_analysis), fileName);

        var contextMenu = new ContextMenu
        {
            PlacementTarget = dataGrid
        };

        // The analysis type is read when the menu opens, and it decides both the header and which
        // dialog the click shows.
        var isTensionCompression = _analysis.AnalysisType == AnalysisTypeEnum.TensionCompressionAnalysis;
        MenuItem settings = new MenuItem
        {
            Header = isTensionCompression ? "Edit Tension/Compression Analysis..." : "Edit Linear Sestra Analysis..."
        };
        settings.Click += (_, _) =>
        {
            if (isTensionCompression)
            {
                var structuralAnalysisSettingsDialog = new TensionCompressionAnalysisSettingsDialog(_analysis) { Owner = this };
                if (structuralAnalysisSettingsDialog.ShowDialog() == true)
                {
                    // Values are copied back only on OK; the tension/compression dialog also
                    // supplies the iteration limit and the tolerance.
                    _analysis.ContinueOnElementShapeError = structuralAnalysisSettingsDialog.ContinueOnElementShapeError;
                    _analysis.UseMultifrontSolverWithLDLt = structuralAnalysisSettingsDialog.UseMultifrontSolverWithLDLt;
                    _analysis.TensionCompressionMaxIterations = structuralAnalysisSettingsDialog.MaxIterations;
                    _analysis.TensionCompressionTolerance = structuralAnalysisSettingsDialog.Tolerance;
                }
            }
            else
            {
                // The linear dialog returns only the two flags shared with the other dialog.
                var linearAnalysisSettingsDialog = new LinearAnalysisSettingsDialog(_analysis) { Owner = this };
                if (linearAnalysisSettingsDialog.ShowDialog() == true)
                {
                    _analysis.ContinueOnElementShapeError = linearAnalysisSettingsDialog.ContinueOnElementShapeError;
                    _analysis.UseMultifrontSolverWithLDLt = linearAnalysisSettingsDialog.UseMultifrontSolverWithLDLt;
                }
            }
        };
        contextMenu.Items.Add(settings);

        // SESTRA.LIS and sestra.mlg are looked up in the analysis's Sestra directory.
        contextMenu.Items.Add(CreateMenuItem(ExpandSestraPath("SESTRA.LIS"), isOutputFile: true));
        contextMenu.Items.Add(CreateMenuItem(ExpandSestraPath("sestra.mlg"), isOutputFile: true));

        contextMenu.IsOpen = true;
    }

    private MenuItem CreateMenuItem(string filePath, bool isOutputFile)
    {
        var item = new MenuItem();
        // In WPF menu headers an underscore marks an access key, so each one is doubled to show it
        // literally, for example log__sydevo.txt shows as log_sydevo.txt.
        item.Header = Path.GetFileName(filePath).Replace("_", "__");

        // The path captured here is opened through the shell, so the default application for its
        // extension handles it.
        var openFilePath = filePath;

        item.Click += (_, _) =>
        {
            var psi = new ProcessStartInfo
            {
                FileName = openFilePath,
                UseShellExecute = true
            };
            Process.Start(psi);
        };

        // Disable if file doesn't exist
        item.IsEnabled = File.Exists(openFilePath);

        return item;
    }
}
